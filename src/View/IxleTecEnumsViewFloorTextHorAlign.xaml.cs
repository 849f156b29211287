using System.Windows.Controls;

namespace IxleTec.View
{
    /// <summary>
    /// Choice of the horizontal alignment of the floor text. Its view model is not set yet.
    /// </summary>
    public partial class IxleTecEnumsViewFloorTextHorAlign : UserControl
    {
        public IxleTecEnumsViewFloorTextHorAlign()
        {
            InitializeComponent();
        }
    }
}
