// Stand-in for the outside self-update library preBeta.AppDater (and preBeta.AppDater.DataTypes),
// written from its caller in IxleTec (Window1.xaml.cs AutoUpdate), not from the real library.
// Only the members the code calls.
// The version text at UpdateWebSite (an http/https URL or a file path) has three lines:
//   line 1: the newest version, e.g. 2.0.5.0
//   line 2: its description
//   line 3: where the update is fetched from (URL or path; relative to UpdateWebSite if relative)
// DoUpdate fetches that file into %TEMP%\AppDater and starts it.
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using preBeta.AppDater.DataTypes;

namespace preBeta.AppDater.DataTypes
{
    public enum Language
    {
        German,
        English
    }

    public enum ResultType
    {
        NoNewVersion,
        NewVersionDetected,
        Error
    }
}

namespace preBeta.AppDater
{
    #region Public Classes

    /// <summary>
    /// The running program's data for the check.
    /// </summary>
    public class UpdateConfig
    {
        public string VersionNumber { get; set; }
    }

    /// <summary>
    /// What Check found; on Error, Description holds the error message.
    /// </summary>
    public class UpdateCheckResult
    {
        public ResultType Result { get; set; }
        public string NewVersion { get; set; }
        public string Description { get; set; }
    }

    public class SelfUpdate
    {
        private Uri _updateLocation;

        public Language Lang { get; set; }
        public string UpdateWebSite { get; set; }
        public UpdateConfig Config { get; } = new UpdateConfig();
        public bool DeletePreviousVersion { get; set; }

        /// <summary>
        /// Reads the version text and compares its version with Config.VersionNumber. A failed read
        /// or an unreadable version gives ResultType.Error.
        /// </summary>
        public UpdateCheckResult Check()
        {
            UpdateCheckResult result = new UpdateCheckResult();
            try
            {
                Uri site;
                if (!Uri.TryCreate(UpdateWebSite, UriKind.Absolute, out site))
                    site = new Uri(Path.GetFullPath(UpdateWebSite));
                string[] lines;
                using (WebClient client = new WebClient())
                    lines = client.DownloadString(site).Replace("\r", "").Split('\n');
                result.NewVersion = lines[0].Trim();
                result.Description = lines.Length > 1 ? lines[1].Trim() : "";
                _updateLocation = lines.Length > 2 ? new Uri(site, lines[2].Trim()) : null;
                result.Result = new Version(result.NewVersion) > new Version(Config.VersionNumber)
                    ? ResultType.NewVersionDetected : ResultType.NoNewVersion;
            }
            catch (Exception ex)
            {
                result.Result = ResultType.Error;
                result.Description = ex.Message;
            }
            return result;
        }

        /// <summary>
        /// Fetches the update named by the last Check into a temp folder and starts it.
        /// </summary>
        public void DoUpdate()
        {
            if (_updateLocation == null)
                return;
            string folder = Path.Combine(Path.GetTempPath(), "AppDater");
            Directory.CreateDirectory(folder);
            string file = Path.Combine(folder, Path.GetFileName(_updateLocation.LocalPath));
            using (WebClient client = new WebClient())
                client.DownloadFile(_updateLocation, file);
            Process.Start(file);
        }
    }

    #endregion
}
