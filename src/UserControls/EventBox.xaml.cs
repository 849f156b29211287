using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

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
                BindEventText(tbStateTxt, borderSpecialAreaImage);
            }
        }

        /// <summary>
        /// The current event text (the part State.CurrentEbtTextPart picks) in its colours and font,
        /// and its picture from EbtImagePath; also used by EventBoxFullView.
        /// </summary>
        internal static void BindEventText(TextBlock tbText, Border borderImage)
        {
            MultiBinding text = new MultiBinding { Converter = new Converters.EbtSubStringConverter() };
            text.Bindings.Add(new Binding("State.CurrentEbt"));
            text.Bindings.Add(new Binding("State.CurrentEbtTextPart"));
            // Read again when the texts change.
            text.Bindings.Add(new Binding("State.CurrentEbt.Text1"));
            tbText.SetBinding(TextBlock.TextProperty, text);
            tbText.SetBinding(TextBlock.ForegroundProperty, "State.CurrentEbt.FgColor");
            tbText.SetBinding(TextBlock.FontFamilyProperty, "State.CurrentEbt.FntName");
            tbText.SetBinding(TextBlock.FontWeightProperty, "State.CurrentEbt.FntWeight");
            tbText.SetBinding(TextBlock.FontSizeProperty, "State.CurrentEbt.FntSize");

            // The converter gives the picture's path as text; the Image reads it through Tag.
            Image image = new Image();
            image.SetBinding(FrameworkElement.TagProperty, new Binding("State.CurrentEbt.Image") { Converter = new Converters.EventImageToFullPathConverter() });
            image.SetBinding(Image.SourceProperty, new Binding("Tag") { RelativeSource = RelativeSource.Self });
            image.SetBinding(Image.StretchProperty, "State.CurrentEbt.ImageStretch");
            image.SetBinding(FrameworkElement.MarginProperty, "State.CurrentEbt.ImageMargin");
            image.SetBinding(UIElement.VisibilityProperty, new Binding("State.CurrentEbt.HasImage") { Converter = new BooleanToVisibilityConverter() });
            borderImage.Child = image;
        }

    }

   
}
