using System.Windows;

namespace IxleTec
{
    /// <summary>
    /// shows infos in text blocks
    /// </summary>
    public partial class SplashScreen : Window
    {
        public SplashScreen()
        {
            InitializeComponent();
            tbVersion.Text = "Version " + Window1.VersionNumber();
        }
    }
}
