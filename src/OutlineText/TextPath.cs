/*
 * Draws text as a WPF shape by turning it into outline geometry, so the Shape's Fill and Stroke
 * paint the glyph outlines. Every property registered here shares one change callback, which
 * rebuilds the cached geometry, and DefiningGeometry hands that cache to Shape for rendering.
 * Before building, MinWidth is set from MinWithNumbers, which can reserve the width of one sample
 * string for numeric or blank text. An optional marker string in the text is turned into line
 * breaks.
 */
namespace OutlineText
{
    using System;
    using System.Threading;
    using System.Windows;
    using System.Windows.Documents;
    using System.Windows.Media;
    using System.Windows.Shapes;

    public class TextPath : Shape
    {
        /// <summary>
        /// Cached outline of the current text, replaced whole on each property change. It stays
        /// null until the first change, because default values do not run the callback, and
        /// DefiningGeometry maps null to Geometry.Empty.
        /// </summary>
        private Geometry _textGeometry;

        /// <summary>
        /// When true, text that Convert.ToInt32 parses to zero or more gets a MinWidth equal to the
        /// measured width of SameWidthChar.
        /// </summary>
        public static readonly DependencyProperty NumbersSameWidthProperty = DependencyProperty.Register("NumbersSameWidth",
          typeof(bool), typeof(TextPath), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.AffectsMeasure|FrameworkPropertyMetadataOptions.AffectsRender, OnPropertyChanged));

        /// <summary>
        /// When true, text that is empty or only whitespace reserves the SameWidthChar width
        /// instead of zero.
        /// </summary>
        public static readonly DependencyProperty BlankSameWidthProperty = DependencyProperty.Register("BlankSameWidth",
          typeof(bool), typeof(TextPath), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.AffectsMeasure|FrameworkPropertyMetadataOptions.AffectsRender, OnPropertyChanged));

        /// <summary>
        /// Sample string whose measured width becomes the minimum width; the default is the single
        /// digit 8.
        /// </summary>
        public static readonly DependencyProperty SameWidthCharProperty = DependencyProperty.Register("SameWidthChar",
          typeof(string), typeof(TextPath), new FrameworkPropertyMetadata("8", FrameworkPropertyMetadataOptions.AffectsMeasure|FrameworkPropertyMetadataOptions.AffectsRender, OnPropertyChanged));

        /// <summary>
        /// Marker string replaced by Environment.NewLine before the geometry is built; the empty
        /// default turns replacement off. MinWithNumbers measures the text before this replacement.
        /// </summary>
        public static readonly DependencyProperty NewLineReplaceProperty = DependencyProperty.Register("NewLineReplace",
          typeof(string), typeof(TextPath), new FrameworkPropertyMetadata(string.Empty, FrameworkPropertyMetadataOptions.AffectsMeasure|FrameworkPropertyMetadataOptions.AffectsRender, OnPropertyChanged));

        public static readonly DependencyProperty TextProperty = DependencyProperty.Register("Text",
          typeof(string), typeof(TextPath), new FrameworkPropertyMetadata(string.Empty, FrameworkPropertyMetadataOptions.AffectsMeasure|FrameworkPropertyMetadataOptions.AffectsRender, OnPropertyChanged));

        /// <summary>
        /// Passed to BuildGeometry as the origin of the text, which shifts the outline within the
        /// shape's coordinate space.
        /// </summary>
        public static readonly DependencyProperty OriginPointProperty = DependencyProperty.Register("Origin",
          typeof(Point), typeof(TextPath), new FrameworkPropertyMetadata(new Point(0.0, 0.0), FrameworkPropertyMetadataOptions.AffectsMeasure|FrameworkPropertyMetadataOptions.AffectsRender, OnPropertyChanged));

        /// <summary>
        /// Family, stretch, style and weight are added with the Inherits flag, so they can come
        /// from ancestors in the tree.
        /// </summary>
        public static readonly DependencyProperty FontFamilyProperty = TextElement.FontFamilyProperty.AddOwner(
          typeof(TextPath), new FrameworkPropertyMetadata(SystemFonts.MessageFontFamily, FrameworkPropertyMetadataOptions.AffectsMeasure|FrameworkPropertyMetadataOptions.AffectsRender|FrameworkPropertyMetadataOptions.Inherits, OnPropertyChanged));

        /// <summary>
        /// Registered here without the Inherits flag that the other font properties carry.
        /// </summary>
        public static readonly DependencyProperty FontSizeProperty = TextElement.FontSizeProperty.AddOwner(
          typeof(TextPath), new FrameworkPropertyMetadata(SystemFonts.MessageFontSize, FrameworkPropertyMetadataOptions.AffectsMeasure|FrameworkPropertyMetadataOptions.AffectsRender, OnPropertyChanged));

        public static readonly DependencyProperty FontStretchProperty = TextElement.FontStretchProperty.AddOwner(
          typeof(TextPath), new FrameworkPropertyMetadata(TextElement.FontStretchProperty.DefaultMetadata.DefaultValue, FrameworkPropertyMetadataOptions.AffectsMeasure|FrameworkPropertyMetadataOptions.AffectsRender|FrameworkPropertyMetadataOptions.Inherits, OnPropertyChanged));

        public static readonly DependencyProperty FontStyleProperty = TextElement.FontStyleProperty.AddOwner(
          typeof(TextPath), new FrameworkPropertyMetadata(SystemFonts.MessageFontStyle, FrameworkPropertyMetadataOptions.AffectsMeasure|FrameworkPropertyMetadataOptions.AffectsRender|FrameworkPropertyMetadataOptions.Inherits, OnPropertyChanged));

        public static readonly DependencyProperty FontWeightProperty = TextElement.FontWeightProperty.AddOwner(
          typeof(TextPath), new FrameworkPropertyMetadata(SystemFonts.MessageFontWeight, FrameworkPropertyMetadataOptions.AffectsMeasure|FrameworkPropertyMetadataOptions.AffectsRender|FrameworkPropertyMetadataOptions.Inherits, OnPropertyChanged));

        [System.ComponentModel.Bindable(true)]
        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.TypeConverter(typeof(PointConverter))]
        public Point Origin
        {
            get { return (Point)GetValue(OriginPointProperty); }
            set { SetValue(OriginPointProperty, value); }
        }

        [System.ComponentModel.Bindable(true)]
        [System.ComponentModel.Category("Appearance")]
        [Localizability(LocalizationCategory.Font)]
        [System.ComponentModel.TypeConverter(typeof(FontFamilyConverter))]
        public FontFamily FontFamily
        {
            get { return (FontFamily)GetValue(FontFamilyProperty); }
            set { SetValue(FontFamilyProperty, value); }
        }

        [System.ComponentModel.Bindable(true)]
        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.TypeConverter(typeof(FontSizeConverter))]
        [Localizability(LocalizationCategory.None)]
        public double FontSize
        {
            get { return (double)GetValue(FontSizeProperty); }
            set { SetValue(FontSizeProperty, value); }
        }

        [System.ComponentModel.Bindable(true)]
        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.TypeConverter(typeof(FontStretchConverter))]
        public FontStretch FontStretch
        {
            get { return (FontStretch)GetValue(FontStretchProperty); }
            set { SetValue(FontStretchProperty, value); }
        }

        [System.ComponentModel.Bindable(true)]
        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.TypeConverter(typeof(FontStyleConverter))]
        public FontStyle FontStyle
        {
            get { return (FontStyle)GetValue(FontStyleProperty); }
            set { SetValue(FontStyleProperty, value); }
        }

        [System.ComponentModel.Bindable(true)]
        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.TypeConverter(typeof(FontWeightConverter))]
        public FontWeight FontWeight
        {
            get { return (FontWeight)GetValue(FontWeightProperty); }
            set { SetValue(FontWeightProperty, value); }
        }

        [System.ComponentModel.Bindable(true)]
        [System.ComponentModel.Category("Appearance")]
        public string Text
        {
            // Null is turned into an empty string, so the measuring code can call Trim and build
            // FormattedText without a null check.
            get { return (string)GetValue(TextProperty) ?? string.Empty; }
            set { SetValue(TextProperty, value); }
        }

        [System.ComponentModel.Bindable(true)]
        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.BooleanConverter))]
        public bool NumbersSameWidth
        {
            get { return (bool)GetValue(NumbersSameWidthProperty); }
            set { SetValue(NumbersSameWidthProperty, value); }
        }

        [System.ComponentModel.Bindable(true)]
        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.BooleanConverter))]
        public bool BlankSameWidth
        {
            get { return (bool)GetValue(BlankSameWidthProperty); }
            set { SetValue(BlankSameWidthProperty, value); }
        }

        [System.ComponentModel.Bindable(true)]
        [System.ComponentModel.Category("Appearance")]
        public string SameWidthChar
        {
            get { return (string)GetValue(SameWidthCharProperty); }
            set { SetValue(SameWidthCharProperty, value); }
        }

        [System.ComponentModel.Bindable(true)]
        [System.ComponentModel.Category("Appearance")]
        public string NewLineReplace
        {
            get { return (string)GetValue(NewLineReplaceProperty); }
            set { SetValue(NewLineReplaceProperty, value); }
        }

        /// <summary>
        /// Returns the SameWidthChar width when Text parses as a non-negative integer with
        /// NumbersSameWidth on, or when Text measures zero width (blank text only if BlankSameWidth
        /// is on); otherwise 0. Example: with NumbersSameWidth on, Text "1" parses to 1, so
        /// MinWidth becomes the width of "8" and a narrow "1" still takes up the width of an "8".
        /// </summary>
        public double MinWithNumbers
        {
            get
            {
                // -1 marks text that is not counted as a number. It stays -1 when NumbersSameWidth
                // is off, when parsing throws (empty text or overflow, for instance) and for
                // negative values such as "-3", so none of these reserve width through the number
                // rule.
                int number = -1;
                if (NumbersSameWidth)
                {
                    try
                    {
                        number = System.Convert.ToInt32(Text);
                    }
                    catch
                    {
                        number = -1;
                    }
                }


                // Measured with the same typeface and size as the rendered text, so the zero-width
                // test matches what would be drawn.
                FormattedText formattedTextTest = new FormattedText(
               Text, // Text to draw
               Thread.CurrentThread.CurrentUICulture, // Culture Info
               FlowDirection.LeftToRight, // phew! Text Flow direction
               new Typeface(FontFamily, FontStyle, FontWeight, FontStretch), // Font Face
               FontSize,  // Emsize
               Brushes.Black); // foreground brush

                // Blank text measures zero width; without BlankSameWidth it reserves nothing.
                if (formattedTextTest.Width == 0 && Text.Trim()=="" && !BlankSameWidth)
                {
                    return 0;
                }

                // Zero-width text that gets here is either blank with BlankSameWidth on or has no
                // visible glyphs; a parsed number also qualifies.
                if (formattedTextTest.Width == 0 || number >= 0)
                {
                    FormattedText formattedText = new FormattedText(
                        SameWidthChar, // Text to draw
                        Thread.CurrentThread.CurrentUICulture, // Culture Info
                        FlowDirection.LeftToRight, // phew! Text Flow direction
                        new Typeface(FontFamily, FontStyle, FontWeight, FontStretch), // Font Face
                        FontSize,  // Emsize
                        Brushes.Black); // foreground brush

                    return formattedText.Width;
                }
                return 0;
            }
        }

        protected override Geometry DefiningGeometry
        {
            get
            {
                return this._textGeometry != null ? this._textGeometry : Geometry.Empty;
            }
        }

        /// <summary>
        /// Shared by every property registered here, including the added font owners. It rebuilds
        /// at once on each change, so setting three properties in a row rebuilds three times.
        /// </summary>
        private static void OnPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((TextPath)d).CreateTextGeometry();
        }

        /// <summary>
        /// Sets MinWidth first, then builds the outline. AffectsMeasure and AffectsRender on each
        /// property schedule the layout and render passes that read the new geometry through
        /// DefiningGeometry.
        /// </summary>
        private void CreateTextGeometry()
        {
            MinWidth = MinWithNumbers;

            string ntext = Text;
            // Example: with NewLineReplace "|" and Text "A|B", the outline has two lines, "A" and
            // "B".
            if (NewLineReplace != string.Empty)
            {
                ntext = ntext.Replace(NewLineReplace, System.Environment.NewLine);
            } 

            FormattedText formattedText = new FormattedText(
               ntext, // Text to draw
               Thread.CurrentThread.CurrentUICulture, // Culture Info
               FlowDirection.LeftToRight, // phew! Text Flow direction
               new Typeface(FontFamily, FontStyle, FontWeight, FontStretch), // Font Face
               FontSize,  // Emsize
               Brushes.Black); // foreground brush

            // BuildGeometry turns the glyphs into path outlines placed at Origin; this replaces
            // the previous cache.
            this._textGeometry = formattedText.BuildGeometry(Origin);
        }
    }
}
