// Stand-in for the outside localization library RootLibrary.WPF.Localization, written from its
// callers in IxleTec (Window1.xaml.cs UIText, ViewModel/IxleTecEnumsVMBase.cs), not
// from the real library. Only the members the code calls.
// A key has the form "Assembly:ResourceFile:Key" (e.g. "IxleTec:UITxt:sure"); it is looked up in
// the embedded resources "Assembly.Resources.ResourceFile" or "Assembly.ResourceFile" of that loaded
// assembly for the current UI culture (ResourceManager falls back to the neutral resource).
using System;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Threading;

namespace RootLibrary.WPF.Localization
{
    #region Public Classes

    /// <summary>
    /// A localized value of type T, named by its key.
    /// </summary>
    public class LocalizeExtension<T>
    {
        private readonly string _key;

        public LocalizeExtension(string key)
        {
            _key = key;
        }

        /// <summary>
        /// Gives the value for the key in the current UI culture and returns true; when the
        /// assembly, resource or key is not found, gives the key (null unless T is string) and
        /// returns false.
        /// </summary>
        public bool ResolveLocalizedValue(out T resolvedValue)
        {
            string[] parts = (_key ?? "").Split(':');
            Assembly assembly = parts.Length != 3 ? null :
                AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => a.GetName().Name == parts[0]);
            if (assembly != null)
            {
                string[] names = assembly.GetManifestResourceNames();
                foreach (string baseName in new[] { parts[0] + ".Resources." + parts[1], parts[0] + "." + parts[1] })
                {
                    if (!names.Contains(baseName + ".resources"))
                        continue;
                    object value = new ResourceManager(baseName, assembly).GetObject(parts[2], Thread.CurrentThread.CurrentUICulture);
                    if (value is T)
                    {
                        resolvedValue = (T)value;
                        return true;
                    }
                }
            }
            resolvedValue = _key is T ? (T)(object)_key : default(T);
            return false;
        }
    }

    /// <summary>
    /// A localized string.
    /// </summary>
    public class LocText : LocalizeExtension<string>
    {
        public LocText(string key) : base(key)
        {
        }
    }

    #endregion
}
