using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace IxleTec.UserControls
{
    public partial class EventBox
    {
        public EventBox()
        {
            // Skipped in the designer, so the named fields stay null there.
            if (!DesignerProperties.GetIsInDesignMode(this))
            {
                this.InitializeComponent();
            }
        }

    }

   
}
