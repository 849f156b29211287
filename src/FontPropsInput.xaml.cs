using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace IxleTec
{
    /// <summary>
    /// needed for selection of font name, font size, font weight
    /// </summary>
    public partial class FontPropsInput : UserControl
    {
        #region Forced fonts
        //font names in the same order as in the dlg which is opened in windows with right click on desktop and choose PROPERTIES
       public static List<string> XPFonts = new List<string>()
       {
        "Arial"
       ,"Comic Sans MS"
       ,"Courier New"
       ,"Franklin Gothic"
       ,"Georgia"
       ,"Impact"
       ,"Lucida Console"
       ,"Lucida Sans Unicode"
       ,"Microsoft Sans Serif"
       ,"MV Boli"
       ,"Palatino Linotype"
       ,"Sylfaen"
       ,"Tahoma"
       ,"Times New Roman"
       ,"Trebuchet MS"
       ,"Verdana"
        };

        public static List<string> AvailableXPFonts = new List<string>();
        #endregion

        public static List<string> AvailableFonts = new List<string>();

        #region used Font names and attributes
        public static List<string> UsedFontAttribs = new List<string>()
       {
        "Regular"
       ,"Bold"
       ,"ExtraBold"
        };
        #endregion

        public FontPropsInput()
        {
            InitializeComponent();

            #region Define available fonts
            // These lists are static and shared by every FontPropsInput; each new instance clears
            // and refills them in place.
            AvailableFonts.Clear();
            AvailableFonts.AddRange(Window1.XPFonts); // for reloadability

            // fill availableFonts list from forced font list and installed fonts
            AvailableXPFonts.Clear();
            // AvailableXPFonts keeps the order of XPFonts and holds only names also found in
            // AvailableFonts.
            foreach (string s in XPFonts)
            {
                try
                {
                    if (AvailableFonts.Contains(s))
                    {
                        AvailableXPFonts.Add(s);
                    }
                }
                catch { }
            }
            #endregion

            FillFontsCombobox();

            cbFontWeight.ItemsSource = UsedFontAttribs;
            // Blanking first makes the next assignment a change even when FntName equals the
            // current text.
            cbFontNames.Text = ""; // somehow it seems to be necessary to do this
            cbFontNames.Text = FntName; // sets list in first combobox
        }

        //copy from standard or available fonts
        public void FillFontsCombobox()
        {
            // cbFontNames.Text is bound TwoWay to FntName, so swapping ItemsSource can overwrite
            // FntName; it is restored from the copy taken here.
            string current = this.FntName; // avoid that clicking next the font attr yields changing that attr
            if (!this.StandardXPFonts)
                cbFontNames.ItemsSource = AvailableFonts;
            else
                cbFontNames.ItemsSource = AvailableXPFonts;

            this.FntName = current;
        }

        #region Font name, Font size, Font weight
        public string FntName
        {
            get { return (string)this.GetValue(FntNameProperty); }
            set { this.SetValue(FntNameProperty, value); }
        }
        public static readonly DependencyProperty FntNameProperty = DependencyProperty.Register("FntName", typeof(string), typeof(FontPropsInput), new PropertyMetadata("Arial"));

        public string FntWeight
        {
            get { return (string)this.GetValue(FntWeightProperty); }
            set { this.SetValue(FntWeightProperty, value); }
        }
        public static readonly DependencyProperty FntWeightProperty = DependencyProperty.Register("FntWeight", typeof(string), typeof(FontPropsInput), new PropertyMetadata("Regular"));

        public int FntSize
        {
            get { return (int)this.GetValue(FntSizeProperty); }
            set { this.SetValue(FntSizeProperty, value); }
        }
        public static readonly DependencyProperty FntSizeProperty = DependencyProperty.Register("FntSize", typeof(int), typeof(FontPropsInput), new PropertyMetadata(30));
        #endregion

        /// <summary>
        /// check if this Font is installed, may call init defined fonts
        /// </summary>
        /// <param name="FntName"></param>
        /// <returns></returns>
        public bool HasFont(string FntName)
        {
            // A blank or whitespace-only name counts as present; the name must not be null, as
            // Trim runs outside the try.
            bool result = FntName.Trim() == string.Empty;

            if (result)
                return result;

            try
            {
                result = cbFontNames.Items.Contains(FntName);
                // Only applies while the standard list is shown: a font outside it but present in
                // AvailableFonts is accepted and the control switches to the full list.
                if (!result && AvailableFonts.Contains(FntName) && StandardXPFonts)
                { // this happens when one drops a old XDB File and expects StandardWindowsFonts but these fonts are not instaIled
                    result = true;
                    // SetValue bypasses the StandardXPFonts setter; the list still switches to all
                    // fonts through OnPropertyChanged.
                    this.SetValue(StandardXPFontsProperty, false); // tells Clipbox what fonts to write to Xdb
                }
            }
            catch { };
            return result;
        }

        #region Standard XP Fonts and available Fonts and fonts used in the SelecteItem Application
        public bool StandardXPFonts
        {
            get { return (bool)this.GetValue(StandardXPFontsProperty); }
            set
            {
                this.SetValue(StandardXPFontsProperty, value);
                // The change callback refills the list as well; XAML and bindings reach only the
                // callback, while code using this setter gets both calls.
                FillFontsCombobox();
            }
        }
        public static readonly DependencyProperty StandardXPFontsProperty = DependencyProperty.Register("StandardXPFonts", typeof(bool), typeof(FontPropsInput), new PropertyMetadata(false, new PropertyChangedCallback(OnPropertyChanged)));

        #endregion


        private static void OnPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((FontPropsInput)d).FillFontsCombobox();
        }

    }
}
