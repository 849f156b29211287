/*
 * Dialog that offers eight display variants as radio buttons. On OK it passes the matching
 * template key, such as "default_TFT_45_Ver", to Window1.SetTypeAndOrientationDelegate and then
 * closes; Cancel closes without any call.
 */
using System.Windows;
using System.Windows.Controls;

namespace IxleTec
{

    public partial class TFTSizeDialog : Window
    {

        public TFTSizeDialog()
        {
            InitializeComponent();
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            // IsChecked is a nullable bool, so "== true" treats an indeterminate button as
            // unchecked. The checks are independent rather than else-if, so each checked button
            // sends its key in this order, and with none checked no call is made.
            if (this.rbTFT_110_Hor.IsChecked == true)
            {
                Window1.SetTypeAndOrientationDelegate("default_TFT_110_Hor");
            }

            if (this.rbTFT_110_Ver.IsChecked == true)
            {
                Window1.SetTypeAndOrientationDelegate("default_TFT_110_Ver");
            }

            if (this.rbTFT_Hor.IsChecked == true)
            {
                Window1.SetTypeAndOrientationDelegate("default_TFT_Hor");
            }

            if (this.rbTFT_Ver.IsChecked == true)
            {
                Window1.SetTypeAndOrientationDelegate("default_TFT_Ver");
            }

            if (this.rbTFT_45_Hor.IsChecked == true)
            {
                Window1.SetTypeAndOrientationDelegate("default_TFT_45_Hor");
            }

            if (this.rbTFT_45_Ver.IsChecked == true)
            {
                Window1.SetTypeAndOrientationDelegate("default_TFT_45_Ver");
            }

            if (this.rbTFT_210_Hor.IsChecked == true)
            {
                Window1.SetTypeAndOrientationDelegate("default_TFT_210_Hor");
            }

            if (this.rbTFT_210_Ver.IsChecked == true)
            {
                Window1.SetTypeAndOrientationDelegate("default_TFT_210_Ver");
            }

            // Closes whether or not a key was sent.
            this.Close();
        }
    }
}
