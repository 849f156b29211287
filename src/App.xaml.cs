/*
 * Handles application lifetime events: at startup it shows a splash window and warns when the
 * reported framework version is below 3.5, at exit it saves user settings, and for an exception
 * that reaches the dispatcher it shows the message, plus one level of inner message, in a message
 * box.
 */
using System;
using System.Windows;
using System.IO;
using System.Security;
using System.Security.Permissions;

namespace IxleTec
{	
	public partial class App : Application
    {        
        public SplashScreen splash;
        /// <summary>
        /// Built by concatenation onto GetTempPath, which ends in a separator, so the result is a
        /// folder path that itself ends in a backslash.
        /// </summary>
        public string CardTemplateDesignerPath = Path.GetTempPath() + "IxleTec\\card_template\\designer\\";

        private void Application_Startup(object sender, StartupEventArgs e)
        {
                 splash = new SplashScreen();
                 splash.Show();  

                 // Parsed with the invariant culture, so "3.0" reads as 3.0 whatever the local
                 // decimal separator; the check only warns, and startup goes on.
                 if (System.Convert.ToDouble(SystemInfo.FrameworkVersion, System.Globalization.CultureInfo.InvariantCulture) < 3.5)
                 {
                     MessageBox.Show("You must install the .NET Framework 3.5\nOn your System is Version: " + SystemInfo.FrameworkVersion);
                 }
        }

        private void Application_Exit(object sender, ExitEventArgs e)
        {
            //Save UserSettings
            IxleTec.Properties.Settings.Default.Save();      
        }

        private void Application_DispatcherUnhandledException(object sender, System.Windows.Threading.DispatcherUnhandledExceptionEventArgs e)
        {
            try
            {
                string s = e.Exception.Message;
                if (e.Exception.InnerException != null)
                {
                    s = s + "\n" + e.Exception.InnerException.Message;
                }
                MessageBox.Show(s);
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }       
        }           
    }
}
