/*
 * Defines bindable settings for text, most of them marked for XML attribute output. TxtProps holds
 * styled text with gradients and margins. DestCallText and LevelWindowText hold settings for two
 * text panels, and DestCallText nests a TxtProps for its header. Per-floor and per-event text rows
 * come with collections that set their own numbering. Most setters store the value and raise
 * PropertyChanged, apart from the TxtProps gradients and the plain auto-properties. Floor rows are
 * numbered by position and capped at 64. Event rows take the last row's Id plus one, and DeleteRow
 * does not remove them below 17 rows.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Media;

namespace IxleTec
{
    #region Public Classes

    public class TxtProps : INotifyPropertyChanged
    {
        #region event handling

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Public, so outside code can raise a change. The null check skips raising while nothing
        /// is subscribed.
        /// </summary>
        public void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, e);
            }
        }

        #endregion

        #region props

        private string _FntName = "Arial";
        public string FntName
        {
            get { return _FntName; }
            set 
            {
                _FntName = value;
                OnPropertyChanged(new PropertyChangedEventArgs("FntName"));
            }
        }

        /// <summary>
        /// FntSize defaults to 0, unlike the 24 and 22 of the panel text classes.
        /// </summary>
        private int _FntSize;
        public int FntSize
        {
            get { return _FntSize; }
            set 
            {
                _FntSize = value;
                OnPropertyChanged(new PropertyChangedEventArgs("FntSize"));
            }
        }

        /// <summary>
        /// The weight is kept as the string "Black"; nothing here converts it to a FontWeight.
        /// </summary>
        private string _FntWeight = "Black";
        public string FntWeight
        {
            get { return _FntWeight; }
            set 
            {
                _FntWeight = value;
                OnPropertyChanged(new PropertyChangedEventArgs("FntWeight"));
            }
        }

        /// <summary>
        /// The gradient setters raise no change event, so replacing a gradient object is not
        /// announced.
        /// </summary>
        private GradientProps _FillGradient = new GradientProps();
        public GradientProps FillGradient
        {
            get { return _FillGradient; }
            set
            {
                _FillGradient = value;
            }
        }

        private GradientProps _StrokeGradient = new GradientProps();
        public GradientProps StrokeGradient
        {
            get { return _StrokeGradient; }
            set
            {
                _StrokeGradient = value;
            }
        }

        private int _StrokeWidth = 2;
        public int StrokeWidth
        {
            get { return _StrokeWidth; }
            set
            {
                _StrokeWidth = value;
                OnPropertyChanged(new PropertyChangedEventArgs("StrokeWidth"));
            }
        }

        private PenLineJoin _StrokeLineJoin = PenLineJoin.Round;
        public PenLineJoin StrokeLineJoin
        {
            get { return _StrokeLineJoin; }
            set
            {
                _StrokeLineJoin = value;
                OnPropertyChanged(new PropertyChangedEventArgs("StrokeLineJoin"));
            }
        }

        /// <summary>
        /// Left and top margins default to 0 while the right one defaults to 5. This class has no
        /// bottom margin, unlike ArrowProps.
        /// </summary>
        private int _FixMarginLeft;
        public int FixMarginLeft
        {
            get { return _FixMarginLeft; }
            set 
            {
                _FixMarginLeft = value;
                OnPropertyChanged(new PropertyChangedEventArgs("FixMarginLeft"));
            }
        }

        private int _FixMarginTop;
        public int FixMarginTop
        {
            get { return _FixMarginTop; }
            set 
            {
                _FixMarginTop = value;
                OnPropertyChanged(new PropertyChangedEventArgs("FixMarginTop"));
            }
        }

        private int _FixMarginRight = 5;
        public int FixMarginRight
        {
            get { return _FixMarginRight; }
            set 
            {
                _FixMarginRight = value;
                OnPropertyChanged(new PropertyChangedEventArgs("FixMarginRight"));
            }
        }

        private bool _NumbersSameWidth = true;
        public bool NumbersSameWidth
        {
            get { return _NumbersSameWidth; }
            set 
            {
                _NumbersSameWidth = value;
                OnPropertyChanged(new PropertyChangedEventArgs("NumbersSameWidth"));
            }
        }

        private Double _ScaleX = 1;
        /// <summary>
        /// Width factor of the text, as ScaleArrowPropX is for the arrows; 1 is the font's own width.
        /// </summary>
        public Double ScaleX
        {
            get { return _ScaleX; }
            set
            {
                _ScaleX = value;
                OnPropertyChanged(new PropertyChangedEventArgs("ScaleX"));
            }
        }

        #endregion

    } // End public class TxtProps

    #region CarrouselText

    public class DestCallText : INotifyPropertyChanged
    {
        #region EventHandeling

        public event PropertyChangedEventHandler PropertyChanged;
        public void OnPropertyChanged(string PropertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(PropertyName));
            }
        }

        #endregion
        #region Props
        /// <summary>
        /// XmlAttribute makes XmlSerializer write these simple values as attributes of the element,
        /// not as child elements.
        /// </summary>
        private bool _HasBackground = true;
        [System.Xml.Serialization.XmlAttribute]
        public bool HasBackground
        {
            get { return _HasBackground; }
            set { _HasBackground = value; OnPropertyChanged("HasBackground"); }
        }

        /// <summary>
        /// Colours are kept as strings, for example "Gray" and "Yellow"; this class never parses
        /// them.
        /// </summary>
        private string _BackgroundColor = "Gray";
        [System.Xml.Serialization.XmlAttribute]
        public string BackgroundColor
        {
            get { return _BackgroundColor; }
            set { _BackgroundColor = value; OnPropertyChanged("BackgroundColor"); }
        }

        private string _BackgroundBorderColor = "Yellow";
        [System.Xml.Serialization.XmlAttribute]
        public string BackgroundBorderColor
        {
            get { return _BackgroundBorderColor; }
            set { _BackgroundBorderColor = value; OnPropertyChanged("BackgroundBorderColor"); }
        }

        /// <summary>
        /// The border size starts at 0.
        /// </summary>
        private int _BackgroundBorderSize;
        [System.Xml.Serialization.XmlAttribute]
        public int BackgroundBorderSize
        {
            get { return _BackgroundBorderSize; }
            set { _BackgroundBorderSize = value; OnPropertyChanged("BackgroundBorderSize"); }
        }

        /// <summary>
        /// A complex value with no XmlAttribute, so it is written as a child element. Replacing it
        /// raises an event here, but changes inside the nested TxtProps are raised only by that
        /// object.
        /// </summary>
        private TxtProps _BackgroundHeader = new TxtProps();
        public TxtProps BackgroundHeader
        {
            get { return _BackgroundHeader; }
            set { _BackgroundHeader = value; OnPropertyChanged("BackgroundHeader"); }
        }
        /// <summary>
        /// The header text starts empty, not null.
        /// </summary>
        private string _BackgroundHeaderText = "";
        [System.Xml.Serialization.XmlAttribute]
        public string BackgroundHeaderText
        {
            get { return _BackgroundHeaderText; }
            set { _BackgroundHeaderText = value; OnPropertyChanged("BackgroundHeaderText"); }
        }

        private bool _HasBorder = true;
        [System.Xml.Serialization.XmlAttribute]
        public bool HasBorder
        {
            get { return _HasBorder; }
            set { _HasBorder = value; OnPropertyChanged("HasBorder"); }
        }

        private string _BorderColor = "Black";
        [System.Xml.Serialization.XmlAttribute]
        public string BorderColor
        {
            get { return _BorderColor; }
            set { _BorderColor = value; OnPropertyChanged("BorderColor"); }
        }

        /// <summary>
        /// How many destination-call floor cells the preview shows; it resizes no collection.
        /// </summary>
        private int _FloorCount = 6;
        [System.Xml.Serialization.XmlAttribute]
        public int FloorCount
        {
            get { return _FloorCount; }
            set { _FloorCount = value; OnPropertyChanged("FloorCount"); }
        }

        /// <summary>
        /// The panel text defaults are black Arial, bold, size 24.
        /// </summary>
        private string _FgColor = "Black";
        [System.Xml.Serialization.XmlAttribute]
        public string FgColor
        {
            get { return _FgColor; }
            set { _FgColor = value; OnPropertyChanged("FgColor"); }
        }

        private string _FntName = "Arial";
        [System.Xml.Serialization.XmlAttribute]
        public string FntName
        {
            get { return _FntName; }
            set { _FntName = value; OnPropertyChanged("FntName"); }
        }

        private string _FntWeight = "Bold";
        [System.Xml.Serialization.XmlAttribute]
        public string FntWeight
        {
            get { return _FntWeight; }
            set { _FntWeight = value; OnPropertyChanged("FntWeight"); }
        }

        private int _FntSize = 24;
        [System.Xml.Serialization.XmlAttribute]
        public int FntSize
        {
            get { return _FntSize; }
            set { _FntSize = value; OnPropertyChanged("FntSize"); }
        }
        #endregion
    }

    public class LevelWindowText : INotifyPropertyChanged
    {
        #region EventHandeling

        public event PropertyChangedEventHandler PropertyChanged;
        public void OnPropertyChanged(string PropertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(PropertyName));
            }
        }

        #endregion

        #region Props

        /// <summary>
        /// The level text defaults are green Arial, bold, size 22.
        /// </summary>
        private string _FgColor = "Green";
        [System.Xml.Serialization.XmlAttribute]
        public string FgColor
        {
            get { return _FgColor; }
            set { _FgColor = value; OnPropertyChanged("FgColor"); }
        }

        private string _FntName = "Arial";
        [System.Xml.Serialization.XmlAttribute]
        public string FntName
        {
            get { return _FntName; }
            set { _FntName = value; OnPropertyChanged("FntName"); }
        }

        private string _FntWeight = "Bold";
        [System.Xml.Serialization.XmlAttribute]
        public string FntWeight
        {
            get { return _FntWeight; }
            set { _FntWeight = value; OnPropertyChanged("FntWeight"); }
        }

        private int _FntSize = 22;
        [System.Xml.Serialization.XmlAttribute]
        public int FntSize
        {
            get { return _FntSize; }
            set { _FntSize = value; OnPropertyChanged("FntSize"); }
        }

        /// <summary>
        /// The sample text "1234" is the starting value of LwText.
        /// </summary>
        private string _LwText = "1234";
        [System.Xml.Serialization.XmlAttribute]
        public string LwText
        {
            get { return _LwText; }
            set { _LwText = value; OnPropertyChanged("LwText"); }
        }

        /// <summary>
        /// The format is kept as a plain string; nothing in this class applies it to LwText.
        /// </summary>
        private string _LwFormat = "+99,123";
        [System.Xml.Serialization.XmlAttribute]
        public string LwFormat
        {
            get { return _LwFormat; }
            set { _LwFormat = value; OnPropertyChanged("LwFormat"); }
        }

        private string _LwUnit = "m";
        [System.Xml.Serialization.XmlAttribute]
        public string LwUnit
        {
            get { return _LwUnit; }
            set { _LwUnit = value; OnPropertyChanged("LwUnit"); }
        }
        #endregion
    }


    /// <summary>
    /// A plain row with no change notification. Editing Floor, ShortText or Text of a row already
    /// in a collection is not announced to bindings.
    /// </summary>
    public class FloorBasedText
    {
        [System.Xml.Serialization.XmlAttribute]
        public int Floor { get; set; }
        [System.Xml.Serialization.XmlAttribute]
        public string ShortText { get; set; }
        [System.Xml.Serialization.XmlAttribute]
        public string Text { get; set; }

        public FloorBasedText()
        {

        }

        /// <summary>
        /// The parameter names start with an underscore but are ordinary parameters.
        /// </summary>
        public FloorBasedText(int _Floor, string _ShortText, string _Text)
        {
            this.Floor = _Floor;
            this.ShortText = _ShortText;
            this.Text = _Text;
        }
    }

    public class FloorBasedTextCollection : System.Collections.ObjectModel.ObservableCollection<FloorBasedText>
    {
        public FloorBasedTextCollection()
            : base()
        {
        }

        /// <summary>
        /// Builds rows with Floor 0 to itemcount - 1 and empty texts. For itemcount 3 the floors
        /// are 0, 1 and 2, and 0 or a negative count leaves the list empty. The 64-row cap of
        /// AddRow is not applied here.
        /// </summary>
        public FloorBasedTextCollection(int itemcount)
            : base()
        {
            for (int i = 0; i < itemcount; i++)
            {
                this.Add(new FloorBasedText(i, "", ""));
            }
        }

        public void AddRow()
        {
            // The new floor equals the current count. With rows for floors 0 to 5, the new row
            // gets floor 6. Once 64 rows exist, with floors 0 to 63, the call does nothing.
            if (this.Count < 64)
            {
                this.Add(new FloorBasedText(this.Count, "", ""));
            }
        }

        public void DeleteRow()
        {
            // Does nothing on an empty list, so RemoveAt never gets index -1.
            if (this.Count > 0)
            {
                this.RemoveAt(this.Count-1);
            }
        }
    }

    /// <summary>
    /// Id, Description, Text2 and ImagePictureData are auto-properties and raise no change event;
    /// every other property notifies. IComparable orders rows by Id for non-generic sorts.
    /// </summary>
    public class EventBasedText : INotifyPropertyChanged, IComparable
    {
        #region Var

        [System.Xml.Serialization.XmlAttribute]
        public int Id { get; set; }
        [System.Xml.Serialization.XmlAttribute]
        public string Description { get; set; }

        private string _Text1 = "";
        [System.Xml.Serialization.XmlAttribute]
        public string Text1
        {
            get { return _Text1; }
            set { _Text1 = value; OnPropertyChanged("Text1"); }
        }

        [System.Xml.Serialization.XmlAttribute]
        public string Text2 { get; set; }

        private string _BgColor = "Transparent";
        [System.Xml.Serialization.XmlAttribute]
        public string BgColor
        {
            get { return _BgColor; }
            set { _BgColor = value; OnPropertyChanged("BgColor"); }
        }

        private string _FgColor = "Black";
        [System.Xml.Serialization.XmlAttribute]
        public string FgColor
        {
            get { return _FgColor; }
            set { _FgColor = value; OnPropertyChanged("FgColor"); }
        }

        private string _FntName = "Arial";
        [System.Xml.Serialization.XmlAttribute]
        public string FntName
        {
            get { return _FntName; }
            set { _FntName = value; OnPropertyChanged("FntName"); }
        }

        private string _FntWeight = "Bold";
        [System.Xml.Serialization.XmlAttribute]
        public string FntWeight
        {
            get { return _FntWeight; }
            set { _FntWeight = value; OnPropertyChanged("FntWeight"); }
        }

        private double _FntSize = 24;
        [System.Xml.Serialization.XmlAttribute]
        public double FntSize
        {
            get { return _FntSize; }
            set { _FntSize = value; OnPropertyChanged("FntSize"); }
        }

        private int _TextColumn = 1;
        [System.Xml.Serialization.XmlAttribute]
        public int TextColumn
        {
            get { return _TextColumn; }
            set { _TextColumn = value; OnPropertyChanged("TextColumn"); }
        }

        /// <summary>
        /// Defaults to the enum's zero value.
        /// </summary>
        private TTextBlinkAttribute _TextBlink;
        [System.Xml.Serialization.XmlAttribute]
        public TTextBlinkAttribute TextBlink
        {
            get { return _TextBlink; }
            set { _TextBlink = value; OnPropertyChanged("TextBlink"); }
        }

        /// <summary>
        /// A new row starts with text in column 1, spanning one column, and the image in column 0.
        /// </summary>
        private int _TextColumnSpan = 1;
        [System.Xml.Serialization.XmlAttribute]
        public int TextColumnSpan
        {
            get { return _TextColumnSpan; }
            set { _TextColumnSpan = value; OnPropertyChanged("TextColumnSpan"); }
        }

        private int _ImageColumn;
        [System.Xml.Serialization.XmlAttribute]
        public int ImageColumn
        {
            get { return _ImageColumn; }
            set { _ImageColumn = value; OnPropertyChanged("ImageColumn"); }
        }

        /// <summary>
        /// From here on, properties have no XmlAttribute, so XmlSerializer writes them as child
        /// elements.
        /// </summary>
        private bool _HasImage = true;
        public bool HasImage
        {
            get { return _HasImage; }
            set { _HasImage = value; OnPropertyChanged("HasImage"); }
        }

        private bool _ImageHasShadow;
        public bool ImageHasShadow
        {
            get { return _ImageHasShadow; }
            set { _ImageHasShadow = value; OnPropertyChanged("ImageHasShadow"); }
        }

        private string _Image = "";
        public string Image
        {
            get { return _Image; }
            set { _Image = value; OnPropertyChanged("Image"); }
        }

        private int _ImageMargin = 5;
        public int ImageMargin
        {
            get { return _ImageMargin; }
            set { _ImageMargin = value; OnPropertyChanged("ImageMargin"); }
        }

        private Stretch _ImageStretch = Stretch.Uniform;
        public Stretch ImageStretch
        {
            get { return _ImageStretch; }
            set { _ImageStretch = value; OnPropertyChanged("ImageStretch"); }
        }

        public string ImagePictureData { get; set; }

        private bool _TopPosition;
        public bool TopPosition
        {
            get { return _TopPosition; }
            set { _TopPosition = value; OnPropertyChanged("TopPosition"); }
        }

        /// <summary>
        /// Nullable and null by default. The full constructor always sets a non-null value, so null
        /// appears on rows made with the parameterless constructor.
        /// </summary>
        private bool? _UseOutside = null;
        public bool? UseOutside
        {
            get
            {
                return _UseOutside;
            }
            set 
            { 
                _UseOutside = value;
                OnPropertyChanged("UseOutside");
            }
        }

        private bool? _UseInside = null;
        public bool? UseInside
        {
            get
            {
                return _UseInside;
            }
            set 
            { 
                _UseInside = value;
                OnPropertyChanged("UseInside");
            }
        }

        /// <summary>
        /// Defaults to Visibility.Visible, the zero value of that enum.
        /// </summary>
        private Visibility _VisibleState;
        public Visibility VisibleState
        {
            get { return _VisibleState; }
            set { _VisibleState = value; OnPropertyChanged("VisibleState"); }
        }

        #endregion

        #region Constructors

        public EventBasedText()
        {

        }

        /// <summary>
        /// Sets only the given values, in order. FntWeight, the column settings and the image
        /// layout keep their field defaults. The setters raise events, but a new object has no
        /// subscribers.
        /// </summary>
        public EventBasedText(int _Id,
                                string _Description,
                                string _Text1,
                                string _Text2,
                                string _BgColor,
                                string _FgColor,
                                string _FntName,
                                double _FntSize,
                                string _Image,
                                bool _UseIn,
                                bool _UseOut)
	    {
            this.Id = _Id;
            this.Description = _Description;
            this.Text1 = _Text1;
            this.Text2 = _Text2;
            this.BgColor = _BgColor;
            this.FgColor = _FgColor;
            this.FntName = _FntName;
            this.FntSize = _FntSize;
            this.Image = _Image;
            this.UseInside = _UseIn;
            this.UseOutside = _UseOut;
	    }

        #endregion

        #region EventHandeling

        public event PropertyChangedEventHandler PropertyChanged;
        public void OnPropertyChanged(string PropertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(PropertyName));
            }
        }

        #endregion

        #region IComparable Members

        /// <summary>
        /// Compares Ids only. Ids 3 against 7 give a negative result, and equal Ids give 0 whatever
        /// the texts are.
        /// </summary>
        public int CompareTo(object obj)
        {
            // The as cast yields null both for a null argument and for another type, so both cases
            // throw below.
            EventBasedText other = obj as EventBasedText;
            if (other == null)
            {
                throw new ArgumentException("Object is not a EventBasedText");
            }

            return this.Id.CompareTo(other.Id);
        }

        #endregion
    } // End public class EventBasedText : INotifyPropertyChanged


    public class EventBasedTextCollection : System.Collections.ObjectModel.ObservableCollection<EventBasedText>
    {
        public EventBasedTextCollection()
            : base()
        {
        }

        /// <summary>
        /// The new row gets the last row's Id plus one. Example: last Id 20 gives 21. On an empty
        /// list the first row gets Id 0. Ids follow the last row, not the largest Id.
        /// </summary>
        public void AddRow()
        {
            // Any exception is swallowed. The row is then not added, and the caller is not told.
            try
            {
                // Starting from -1 makes the first row of an empty list get Id 0 after the
                // increment.
                int local_Id = this.Count > 0 ? this[this.Count - 1].Id : -1; 
                local_Id++;
                this.Add(new EventBasedText() { Id = local_Id });
            }
            catch
            {
            }
        }

        public void DeleteRow()
        {
            // Removes the last row only while more than 17 remain. With 18 rows one goes and 17
            // stay; with 17 or fewer the call does nothing.
            if (this.Count > 17)
            {
                this.RemoveAt(this.Count - 1);
            }
        }
    }
    #endregion

    #endregion

} // End namespace IxleTec
