using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Windows.Media;
using IxleTec.Entities;
using System.Linq;
using System.ComponentModel;
using System.Windows.Data;
using System.Windows;
using System.Windows.Markup;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Forms.Integration;
using System.Windows.Threading;
using OutlineText;

namespace IxleTec
{
    /// <summary>
    /// holds opened projects
    /// </summary>
    public class ProjectItems : System.Collections.ObjectModel.Collection<TEazProject>
    {
        private string _ProjectPath = "";
        /// <summary>
        /// Setting the path reloads the whole collection at once, even when the same path is
        /// assigned again.
        /// </summary>
        public string ProjectPath
        {
            get { return _ProjectPath; }
            set
            {
                _ProjectPath = value;
                FillProjects(_ProjectPath);
            }
        }

        public ProjectItems()
        {
        }

        private void FillProjects(string prj_path)
        {
            // Holds the file being read so the error message can name it; it stays empty when the
            // directory itself cannot be read.
            string current = "";
            try
            {
                // Clearing first means each assignment of ProjectPath rebuilds the list; if a file
                // fails, the list keeps the projects read before it and the remaining files are
                // skipped.
                this.Clear();
                if (prj_path == string.Empty)
                    return;
                DirectoryInfo di = new DirectoryInfo(prj_path);
                // Only .xml files directly in the folder are read, in no defined order.
                foreach (FileInfo fi in di.GetFiles("*.xml", SearchOption.TopDirectoryOnly))
                {
                    current = fi.FullName;
                    TEazProject eazerProject = Window1.EazProject_LoadFromFile(fi.FullName);
                    Window1.SetEazProjectCurrentState(eazerProject, Window1.UILanguage);
                    eazerProject.LoadedFromFileName = fi.Name; // this is needed in menu to have a RadioButton
                    // Each preview size keeps roughly 4:3, e.g. 80 x 4/3 = 106.67, cut to 106. Any
                    // other setting leaves PreviewWidth and PreviewHeight untouched.
                    switch (Properties.Settings.Default.previewsize)
                    {
                        case "*":   //smallest
                            eazerProject.PreviewWidth = 80;
                            eazerProject.PreviewHeight = 60;
                            break;
                        case "**":
                            eazerProject.PreviewWidth = 106; // normal
                            eazerProject.PreviewHeight = 80;
                            break;
                        case "***": //biggest
                            eazerProject.PreviewWidth = 160;
                            eazerProject.PreviewHeight = 120;
                            break;
                    }
                    this.Add(eazerProject);
                }
            }
            catch (Exception err)
            {
                System.Windows.MessageBox.Show(System.Windows.Application.Current.MainWindow, err.Message + " " + current);
            }
        }

    }

    /// <summary>
    /// need this to order Files by LastWriteTime
    /// </summary>
    public class FilesByAccessTime : System.Collections.IComparer
    {
        private int m_greater;

        private FilesByAccessTime(bool ascending)
        {
            m_greater = ascending ? 1 : -1;
        }

        /// <summary>
        /// Only files directly in the directory are listed, matched with the usual * and ?
        /// wildcards.
        /// </summary>
        public static FileInfo[] GetFiles(string directory, string searchPattern, bool ascending)
        {
            string[] files = Directory.GetFiles(directory, searchPattern);
            FileInfo[] fileInfos = new FileInfo[files.Length];
            for (int i = 0; i < files.Length; i++)
            {
                fileInfos[i] = new FileInfo(files[i]);
            }
            System.Array.Sort(fileInfos, new FilesByAccessTime(ascending));
            return fileInfos;
        }

        /// <summary>
        /// Ascending puts the file with the earlier LastWriteTime first, descending the later one.
        /// Both items must be FileInfo; anything else ends in a NullReferenceException.
        /// </summary>
        int IComparer.Compare(object x, object y)
        {
            FileInfo fileInfoLeft = x as FileInfo;
            FileInfo fileInfoRight = y as FileInfo;
            return m_greater * DateTime.Compare(fileInfoLeft.LastWriteTime, fileInfoRight.LastWriteTime);
        }
    }

    /// <summary>
    /// need this to show EazEditorDesigner different enums in combobox
    /// directly from code without defining them in xaml file
    /// </summary>
    public class EnumListExtension : System.Windows.Markup.MarkupExtension
    {
        private Type _enumType;
        private bool _asString;
        public EnumListExtension(Type enumType) : base()
        {
            EnumType = enumType;
        }

        public EnumListExtension() { }
        public Type EnumType
        {
            get { return _enumType; }
            set
            {
                if (value != _enumType)
                {
                    if (null != value)
                    {
                        // A nullable enum type is accepted as well as a plain one; null is
                        // accepted here too, but ProvideValue then throws.
                        Type enumType = Nullable.GetUnderlyingType(value) ?? value;
                        if (enumType.IsEnum == false)
                            throw new ArgumentException("Type must be for an Enum.");
                    }
                    _enumType = value;
                }
            }
        }

        public bool AsString
        {
            get { return _asString; }
            set { _asString = value; }
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            if (_enumType == null)
                throw new InvalidOperationException("The EnumType must be specified");

            Type actualEnumType = Nullable.GetUnderlyingType(_enumType) ?? _enumType;
            Array enumValues = Enum.GetValues(actualEnumType);

            if (!_asString)
            {
                if (actualEnumType == _enumType)
                    return enumValues;

                // For a nullable enum the array gets one extra leading slot and the values are
                // copied from index 1 on.
                Array tempArray = Array.CreateInstance(actualEnumType, enumValues.Length + 1);
                enumValues.CopyTo(tempArray, 1);
                return tempArray;
            }
            else
            {
                List<string> strArray = new List<string>();
                // A leading null gives a nullable enum an entry for "no value".
                if (actualEnumType != _enumType)
                    strArray.Add(null);
                foreach (Object val in Enum.GetValues(actualEnumType))
                {
                    string nm = val.ToString();
                    object[] attrib = actualEnumType.GetField(nm).GetCustomAttributes(typeof(DescriptionAttribute), false);
                    // The first DescriptionAttribute text replaces the member name when present.
                    if (attrib != null && attrib.Length > 0)
                        nm = ((DescriptionAttribute)(attrib[0])).Description;
                    strArray.Add(nm);
                }
                return strArray.ToArray();
            }
        }
    }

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
            // Two-way against Properties.Settings.Default, so edits in the bound control are
            // written straight into the settings object.
            this.Source = Properties.Settings.Default;
            this.Mode = BindingMode.TwoWay;
        }
    }

    /// <summary>
    /// need this WindowsFormHost for NumericUpDown used in FontEditor
    /// </summary>
    public class NumericUpDown : WindowsFormsHost
    {
        #region Internal properties
        /// <summary>
        /// Null until the constructor assigns Child; every property below relies on that.
        /// </summary>
        private System.Windows.Forms.NumericUpDown InnerNumericUpDown
        {
            get
            {
                return Child as System.Windows.Forms.NumericUpDown;
            }
        }
        #endregion

        #region Public properties
        public decimal Increment
        {
            get
            {
                return this.InnerNumericUpDown.Increment;
            }
            set
            {
                this.InnerNumericUpDown.Increment = value;
            }
        }

        public static readonly DependencyProperty MinimumProperty =
            DependencyProperty.Register("Minimum", typeof(int), typeof(NumericUpDown),
                new FrameworkPropertyMetadata(0, FrameworkPropertyMetadataOptions.None,
                    MinimumChangedCallback));

        /// <summary>
        /// When a new Minimum is above the inner Maximum or Value, the inner control raises those
        /// to match; the Maximum property here is not updated by that.
        /// </summary>
        private static void MinimumChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            NumericUpDown num = (NumericUpDown)d;
            num.InnerNumericUpDown.Minimum = (int)e.NewValue;
        }

        public int Minimum
        {
            get
            {
                return (int)GetValue(MinimumProperty);
            }
            set
            {
                SetValue(MinimumProperty, value);
            }
        }

        public static readonly DependencyProperty MaximumProperty =
            DependencyProperty.Register("Maximum", typeof(int), typeof(NumericUpDown),
                new FrameworkPropertyMetadata(100000, FrameworkPropertyMetadataOptions.None,
                    MaximumChangedCallback));

        private static void MaximumChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            NumericUpDown num = (NumericUpDown)d;
            num.InnerNumericUpDown.Maximum = (int)e.NewValue;
        }

        public int Maximum
        {
            get
            {
                return (int)GetValue(MaximumProperty);
            }
            set
            {
                SetValue(MaximumProperty, value);
            }
        }

        public static readonly DependencyProperty ValueProperty =
            DependencyProperty.Register("Value", typeof(int), typeof(NumericUpDown),
                new FrameworkPropertyMetadata(1, ValueChangedCallback));

        /// <summary>
        /// When the change came from the inner control, the value written back here already equals
        /// it, so the round trip stops after one pass.
        /// </summary>
        private static void ValueChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            NumericUpDown num = (NumericUpDown)d;
            // The inner control accepts only Minimum <= value <= Maximum and throws
            // ArgumentOutOfRangeException otherwise, so set the range before Value.
            num.InnerNumericUpDown.Value = (int)e.NewValue;
        }

        public int Value
        {
            get
            {
                return (int)GetValue(ValueProperty);
            }
            set
            {
                SetValue(ValueProperty, value);
            }
        }
        #endregion

        public NumericUpDown()
        {
            Child = new System.Windows.Forms.NumericUpDown();
            // The inner control's own Maximum is 100; a default never runs MaximumChangedCallback,
            // so without this a bound Value above 100 throws ArgumentOutOfRangeException.
            InnerNumericUpDown.Maximum = Maximum;
            InnerNumericUpDown.Name = String.Format("{0}_InnerNumericUpDown", Name);
            this.InnerNumericUpDown.ValueChanged += new EventHandler(this.InnerNumericUpDown_ValueChanged);
        }

        private void InnerNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            // The decimal is truncated to int, so with an Increment of 0.5 an inner value of 2.5
            // becomes Value 2.
            this.Value = (int)this.InnerNumericUpDown.Value;
        }
    }

    /// <summary>
    /// holds all importand properties for a textblock inside a Content Control
    /// so that trigers work
    /// </summary>
    public class DynTextBox
    {
        public int CCHeight { get; set; }
        public int CCWidth { get; set; }
        public double CCLeft { get; set; }
        public double CCTop { get; set; }
        public Style CCStyle { get; set; }
        public string CCTag { get; set; }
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
            // Hit tests land on the content control rather than on the text block inside it.
            CCIsHitTestVisible = true;
            TbIsHitTestVisible = false;
            TbFontSize = 12;
            TbText = tbText;
            TbWrapping = tbWrapping;
            TbBackground = Brushes.Transparent;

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
        public int CCLeft { get; set; }
        public int CCTop { get; set; }
        public string CCTag { get; set; }
        public int TbFontSize { get; set; }
        public string TbText { get; set; }
        public FontWeight TbFontWeight { get; set; }
        public string TbFontFamily { get; set; }
        public string TbForeground { get; set; }

        /// <summary>
        /// Parameter order puts top before left, unlike the property order.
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
                catch (Exception ex) { ex.ToString(); }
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

    /// <summary>
    /// since I have several controls having (stroke and fill) per instance for tehme all the same
    /// I decided to make a user control for the input of these properties
    /// </summary>
    public partial class GradientPropsInput : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// towork for coipy/paste
        /// </summary>
        public GradientPropsStore GlobalStore { get; set; }

        public static readonly DependencyProperty StrokeGradientProperty = DependencyProperty.Register("StrokeGradient", typeof(GradientProps), typeof(GradientPropsInput),
            new PropertyMetadata(new GradientProps() { Color1 = "Black", Color2 = "Snow", GradientTyp = TGradientTyp.None }));

        public GradientProps StrokeGradient
        {
            get { return (GradientProps)this.GetValue(StrokeGradientProperty); }
            set { this.SetValue(StrokeGradientProperty, value); }
        }

        public static readonly DependencyProperty StrokeWidthProperty = DependencyProperty.Register("StrokeWidth", typeof(int), typeof(GradientPropsInput),
                                                                                                    new PropertyMetadata(0));
        public int StrokeWidth
        {
            get { return (int)this.GetValue(StrokeWidthProperty); }
            set { this.SetValue(StrokeWidthProperty, value); }
        }

        public static readonly DependencyProperty StrokeLineJoinProperty = DependencyProperty.Register("StrokeLineJoin", typeof(System.Windows.Media.PenLineJoin), typeof(GradientPropsInput),
                                                                                                    new PropertyMetadata(System.Windows.Media.PenLineJoin.Round));
        public System.Windows.Media.PenLineJoin StrokeLineJoin
        {
            get { return (System.Windows.Media.PenLineJoin)this.GetValue(StrokeLineJoinProperty); }
            set { this.SetValue(StrokeLineJoinProperty, value); }
        }

        public static readonly DependencyProperty FillGradientProperty = DependencyProperty.Register("FillGradient", typeof(GradientProps), typeof(GradientPropsInput),
            new PropertyMetadata(new GradientProps() { Color1 = "Crimson", Color2 = "Black", GradientTyp = TGradientTyp.None }));

        public GradientProps FillGradient
        {
            get { return (GradientProps)this.GetValue(FillGradientProperty); }
            set { this.SetValue(FillGradientProperty, value); }
        }

        /// <summary>
        /// for standard colors GradientTyp must be set to None!
        /// </summary>
        public GradientPropsInput()
        {
            InitializeComponent();
            // The colours to choose from, as in the window's other colour combo boxes.
            cbStrokeColor1.ItemsSource = cbStrokeColor2.ItemsSource = cbFillColor1.ItemsSource = cbFillColor2.ItemsSource = Window1.ColorNames;
            // Window1.GPStore is reached through the type, so every GradientPropsInput copies into
            // and pastes from the same store.
            this.GlobalStore = Window1.GPStore;
        }

        /// <summary>
        /// called by copy paste context menu
        /// </summary>
        /// <param name="store"></param>
        public void LoadFromStore(GradientPropsStore store)
        {
            // With an empty store a paste changes nothing.
            if (store.HasContent)
            {
                this.StrokeWidth = store.StrokeWidth;
                this.StrokeLineJoin = store.StrokeLineJoin;

                // Colours and gradient type are copied into the objects StrokeGradient and
                // FillGradient already hold rather than replacing them, so the clones in the store
                // are left as they were by a paste.
                this.StrokeGradient.Color1 = store.StrokeGradient.Color1;
                this.StrokeGradient.Color2 = store.StrokeGradient.Color2;
                this.StrokeGradient.GradientTyp = store.StrokeGradient.GradientTyp;

                this.FillGradient.Color1 = store.FillGradient.Color1;
                this.FillGradient.Color2 = store.FillGradient.Color2;
                this.FillGradient.GradientTyp = store.FillGradient.GradientTyp;
            }
        }

        // store for copy paste
        public void SaveToStore(GradientPropsStore store)
        {
            store.HasContent = true;
            // Clones, so editing colours in the control after Copy never changes what a later
            // Paste brings back.
            store.StrokeGradient = (GradientProps)this.StrokeGradient.Clone();
            store.FillGradient = (GradientProps)this.FillGradient.Clone();
            store.StrokeWidth = this.StrokeWidth;
            store.StrokeLineJoin = this.StrokeLineJoin;
        }

        private void miGradientPropsCopy_Click(object sender, RoutedEventArgs e)
        {
            SaveToStore(this.GlobalStore);
        }

        private void miGradientPropsPaste_Click(object sender, RoutedEventArgs e)
        {
            LoadFromStore(this.GlobalStore);
        }

        private void GradientPropertiesMainGrid_ContextMenuOpening(object sender, ContextMenuEventArgs e)
        {
            // Paste stays disabled until something has been copied into the shared store.
            this.miGradientPropsPaste.IsEnabled = this.GlobalStore.HasContent;
        }


    }

    /// <summary>
    /// for copy/paste
    /// </summary>
    public class GradientPropsStore
    {
        public GradientProps StrokeGradient;
        public GradientProps FillGradient;
        public int StrokeWidth;
        public System.Windows.Media.PenLineJoin StrokeLineJoin;
        /// <summary>
        /// False until SaveToStore runs; before that the gradient fields are null, which is why
        /// LoadFromStore checks this first.
        /// </summary>
        public bool HasContent;
        public GradientPropsStore()
        {
            this.HasContent = false;
        }
    }

    /// <summary>
    /// shows infos in text blocks
    /// </summary>
    public partial class SplashScreen : Window
    {
        public SplashScreen()
        {
            InitializeComponent();
            tbVersion.Text = "Version " + Window1.VersionNumber();
        }
    }

}
