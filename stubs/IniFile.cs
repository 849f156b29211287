// Stand-in for the outside class Ini.IniFile (reads values from an .ini file), written from its
// callers in IxleTec (Window1.xaml.cs ReadProgramIniSettings), not from the real code. Only the
// members the code calls; the reading is handed on to the package ini-parser-netstandard.
using System.IO;
using System.Text;
using IniParser;
using IniParser.Model;

namespace Ini
{
    #region Public Classes

    /// <summary>
    /// One .ini file, read once when constructed. A missing file reads as empty.
    /// </summary>
    public class IniFile
    {
        private readonly IniData _data;

        public IniFile(string path)
        {
            _data = File.Exists(path) ? new FileIniDataParser().ReadFile(path, Encoding.Default) : new IniData();
        }

        /// <summary>
        /// Returns the value of key in section, or "" when either is missing.
        /// </summary>
        public string IniReadValue(string section, string key)
        {
            KeyDataCollection keys = _data[section];
            return (keys == null ? null : keys[key]) ?? "";
        }
    }

    #endregion
}
