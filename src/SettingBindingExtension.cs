/*
 * A two-way binding whose source is always Properties.Settings.Default, so markup only needs to
 * give the setting's name as the path.
 */
using System.Windows.Data;

namespace IxleTec
{
    public class SettingBindingExtension : Binding
    {
        public SettingBindingExtension()
        {
            Initialize();
        }

        public SettingBindingExtension(string path) : base(path)
        {
            Initialize();
        }

        private void Initialize()
        {
            this.Source = Properties.Settings.Default;
            this.Mode = BindingMode.TwoWay;
        }
    }
}
