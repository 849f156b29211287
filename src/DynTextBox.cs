/*
 * Two plain holders for a text block inside a content control. DynTextBox starts a new box with
 * fixed size, position and look, and keeps four Binding objects whose source elements are named by
 * the caller, so the text's size, colour, weight and font type can follow other controls.
 * DynTextBoxRead holds a box's stored values, with font and colour as plain values instead of
 * bindings.
 */
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;

namespace IxleTec
{
    /// <summary>
    /// holds all importand properties for a textblock inside a Content Control
    /// so that trigers work
    /// </summary>
    public class DynTextBox
    {
        /// <summary>
        /// The constructor starts every box 60 high, 120 wide, 200 from the left and 100 from the
        /// top.
        /// </summary>
        public int CCHeight { get; set; }
        public int CCWidth { get; set; }
        public double CCLeft { get; set; }
        public double CCTop { get; set; }
        public Style CCStyle { get; set; }
        public string CCTag { get; set; }
        /// <summary>
        /// The constructor turns hit testing on for the content control and off for the text block,
        /// so mouse input goes to the control rather than the text.
        /// </summary>
        public bool CCIsHitTestVisible { get; set; }
        public int TbFontSize { get; set; }
        public string TbText { get; set; }
        public TextWrapping TbWrapping { get; set; }
        public bool TbIsHitTestVisible { get; set; }
        public Brush TbBackground { get; set; }

        //all needed bindings so trigers work
        public Binding bFntSize = new Binding();
        public Binding bForeground = new Binding();
        public Binding bFontWeight = new Binding();
        public Binding bFontType = new Binding();

        /// <summary>
        /// Source paths: Value for the font size, SelectedValue for the foreground, SelectedItem
        /// for weight and font type. The constructor does not attach them to the bindings above.
        /// </summary>
        public PropertyPath ppFntSize = new PropertyPath("Value");
        public PropertyPath ppForeground = new PropertyPath("SelectedValue");
        public PropertyPath ppFontWeight = new PropertyPath("SelectedItem");
        public PropertyPath ppFontType = new PropertyPath("SelectedItem");

        public DynTextBox(Style ccStyle, string ccTag, string tbText, TextWrapping tbWrapping, string bFntSizeElementName, string bForegroundElementName, string bFntWeightElementName, string bFntTypeElementName)
        {
            // default settings and values copied into fields
            CCHeight = 60;
            CCWidth = 120;
            CCLeft = 200;
            CCTop = 100;
            CCStyle = ccStyle;
            CCTag = ccTag;
            CCIsHitTestVisible = true;
            TbIsHitTestVisible = false;
            TbFontSize = 12;
            TbText = tbText;
            TbWrapping = tbWrapping;
            TbBackground = Brushes.Transparent;

            // Only the source element names come from the caller; every other binding setting
            // keeps the Binding defaults.
            bFntSize.ElementName = bFntSizeElementName;
            bForeground.ElementName = bForegroundElementName;
            bFontWeight.ElementName = bFntWeightElementName;
            bFontType.ElementName = bFntTypeElementName;
        }
    }

    /// <summary>
    /// part of DynTextBox - here are all properties defined
    /// </summary>
    public class DynTextBoxRead
    {
        public int CCHeight { get; set; }
        public int CCWidth { get; set; }
        /// <summary>
        /// Left and top are whole numbers here, unlike the double positions of DynTextBox.
        /// </summary>
        public int CCLeft { get; set; }
        public int CCTop { get; set; }
        public string CCTag { get; set; }
        public int TbFontSize { get; set; }
        public string TbText { get; set; }
        public FontWeight TbFontWeight { get; set; }
        public string TbFontFamily { get; set; }
        public string TbForeground { get; set; }

        /// <summary>
        /// Top comes before left in this parameter list: new DynTextBoxRead(60, 120, 100, 200, ...)
        /// gives CCTop 100 and CCLeft 200.
        /// </summary>
        public DynTextBoxRead(int ccheight, int ccwidth, int cctop, int ccleft, string ccTag, int tbfontsize, string tbText, FontWeight tbfontweight, string tbfontfamily, string tbforeground)
        {
            CCHeight = ccheight;
            CCWidth = ccwidth;
            CCTop = cctop;
            CCLeft = ccleft;
            CCTag = ccTag;
            TbFontSize = tbfontsize;
            TbText = tbText;
            TbFontWeight = tbfontweight;
            TbFontFamily = tbfontfamily;
            TbForeground = tbforeground;
        }
    }
}
