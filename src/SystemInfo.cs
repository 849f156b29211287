using System;

namespace IxleTec
{
    /// <summary>
    /// Facts about the machine the program runs on.
    /// </summary>
    public static class SystemInfo
    {
        /// <summary>
        /// Major and minor version of the running CLR, e.g. "4.0" for .NET Framework 4.x, written
        /// with a dot so it parses with the invariant culture.
        /// </summary>
        public static string FrameworkVersion
        {
            get { return Environment.Version.Major + "." + Environment.Version.Minor; }
        }
    }
}
