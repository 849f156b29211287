using System.Windows;
using System.Windows.Controls;
using IxleTec.Entities;
using IxleTec.ViewModel;

namespace IxleTec.View
{
    /// <summary>
    /// Choice of the horizontal alignment of the floor text. Its own DataContext is the project it
    /// inherits from the window; the combo box gets a view model over that project each time the
    /// project changes.
    /// </summary>
    public partial class IxleTecEnumsViewFloorTextHorAlign : UserControl
    {
        public IxleTecEnumsViewFloorTextHorAlign()
        {
            InitializeComponent();
        }

        private void UserControl_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            cbHorAlign.DataContext = new IxleTecEnumsVMFloorTextHorAlign((TEazProject)e.NewValue);
        }
    }
}
