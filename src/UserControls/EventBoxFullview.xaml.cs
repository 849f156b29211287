/*
 * Full-view event box that shows the same event text and picture through EventBox.BindEventText,
 * and skips everything in the designer.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace IxleTec.UserControls
{
    public partial class EventBoxFullView
    {
        public EventBoxFullView()
        {
            if (!DesignerProperties.GetIsInDesignMode(this))
            {
                InitializeComponent();
                EventBox.BindEventText(tbStateTxt, borderSpecialAreaImage);
            }
        }
    }
}
