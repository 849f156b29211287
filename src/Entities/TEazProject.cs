/*
 * Holds all settings of one display project in a single WPF-bindable object, which XmlSerializer
 * reads and writes under the root element EazProject. Most values sit in private fields with
 * default initializers, so a new instance, or a file that leaves an element out, starts from those
 * defaults. Public properties expose the fields, and most setters raise PropertyChanged through
 * OnPropertyChanged with the property's name. Nested settings objects and the XmlArray-tagged
 * collections are created when the object is built, so none of them is null on a new instance.
 * Properties marked XmlIgnore hold runtime-only values that are never written to the file.
 */
using System.ComponentModel;
using System.Windows;
using System.Xml.Serialization;

namespace IxleTec.Entities
{
    /// <summary>
    /// XmlSerializer needs the implicit parameterless constructor and writes each public read/write
    /// property that is not XmlIgnore as an element named after the property. Renaming a property
    /// therefore stops existing files from loading that value.
    /// </summary>
    [XmlRoot("EazProject")]
    public class TEazProject : INotifyPropertyChanged
    {
       /// <summary>
       /// Starts as "0" until a loaded file or the caller sets another version string.
       /// </summary>
       private string _VersionInfo = "0";
        
       private bool _OwnArrowDown;

       /// <summary>
       /// Width and Height defaults are copied from Window1's static base size when the object is
       /// constructed. Later changes to those statics don't affect instances that already exist.
       /// </summary>
       private int _Width	 = Window1.Base_Width;

       private int _Height = Window1.Base_Height;

       private ShadowProps _Shadow = new ShadowProps();

       private TFTState _State = new TFTState();

       private BevelProps _Bevel = new BevelProps();

       /// <summary>
       /// Each arrow slot gets its own ArrowProps instance, so editing one arrow's settings never
       /// changes another's.
       /// </summary>
       private ArrowProps _ArrowPropUp = new ArrowProps();

       private ArrowProps _ArrowPropDn = new ArrowProps();

       private ArrowProps _ArrowPropWf = new ArrowProps();

       private ArrowProps _ArrowPropWf_L = new ArrowProps();

       private ArrowProps _ArrowPropWf_R = new ArrowProps();

       private ArrowProps _ArrowPropWfUp = new ArrowProps();

       private ArrowProps _ArrowPropWfDn = new ArrowProps();

       private GridLayout _GridLayout = new GridLayout();

       /// <summary>
       /// Default image file names. Only the names are stored here; the image content goes in the
       /// separate picture-data strings further down.
       /// </summary>
       private string _bsImage = "bitte_sprechen_white.png";
       private string _bwImage = "bitte_warten_white.png";

       private string _BgImage = "horizontal.png";
       /// <summary>
       /// Gradient colours are kept as colour-name strings, so the XML holds text such as Snow
       /// rather than numeric colour values.
       /// </summary>
       private string _BgGradColor0 = "Snow";
       private string _BgGradColor1 = "AliceBlue";
       private string _BgGradColor2 = "RoyalBlue";
       private string _BgGradColor3 = "DeepSkyBlue";
       private string _BgGradColorTest = "Red";

       /// <summary>
       /// The position of the fourth gradient stop. The default of 0.66 places it about two thirds
       /// of the way along the gradient.
       /// </summary>
       private double _BgGradColor3Offset = 0.66f;
       /// <summary>
       /// 1 means fully opaque.
       /// </summary>
       private float _BgGradOpacity = 1;

       private DestCallText _DestCallProp = new DestCallText();

       private LevelWindowText _LevelWindowProp = new LevelWindowText();

       private TxtProps _FloorTextTxtProps = new TxtProps();

       private System.Windows.HorizontalAlignment _FloorTextHorAlign;

       private TxtProps _FloorComment = new TxtProps();

       /// <summary>
       /// The collections start empty but not null, so code can add items to a new project without
       /// creating them first.
       /// </summary>
       private FloorBasedTextCollection _FBT = new FloorBasedTextCollection();

       private EventBasedTextCollection _EBT = new EventBasedTextCollection();

       private BackgroundPropCollection _BPC = new BackgroundPropCollection();

       /// <summary>
       /// All three tag counters start at 1, not 0.
       /// </summary>
       private int _TbCurrentTag = 1;

       private int _TbSlCurrentTag = 1;

       private int _ImgCurrentTag = 1;

       private BackgroundLogoCollection _BLC = new BackgroundLogoCollection();

       /// <summary>
       /// Starts at 0 and is stored separately. Nothing in this class keeps it in step with the
       /// item counts of the slide-show collections.
       /// </summary>
       private int _SlidesCount = 0;

       private TextBoxSlideShowCollections _STCs = new TextBoxSlideShowCollections();

       private ImageSlideShowCollections _ISCs = new ImageSlideShowCollections();

       private bool _ShowFbtWhenDriving = false;

       private bool _UseFixedShortText = false;

       private double _GradientNoiseDepth = 0.02;

       private double _BgBrightness = 0;

       private DateTimeProps _DateTimeProp = new DateTimeProps();

       /// <summary>
       /// Null until set, unlike the image file-name fields, which have non-empty defaults.
       /// </summary>
       private string _BgPictureDataEdited;

       private bool _HasFbt = false;

       private bool _HasDestCalls = false;

       private bool _destCallBoxVisible = false;

       private bool _HasFullBgImage = false;

       /// <summary>
       /// This is the only Has flag that starts true, so a new project shows the event box and no
       /// other optional feature.
       /// </summary>
       private bool _HasEventBox = true;

       private bool _HasSlideShow = false;

       /// <summary>
       /// These four flags are independent booleans. Nothing in this class stops more than one of
       /// them from being true at once.
       /// </summary>
       private bool _HasEazTft = false;
       private bool _HasEazTft110 = false;
       private bool _HasEazTft45 = false;
       private bool _HasEazTft210 = false;

       private bool _HasBW = false;

       private bool _HasBS = false;

       private bool _HasEmergencyFunctions = false;

       private bool _HasLevelWindow = false;

       private bool _HasDoorState = false; 

       /// <summary>
       /// Nameplate values are plain strings, so "10" and "1000" are never parsed or range-checked
       /// here.
       /// </summary>
       private string _MaxPersons = "10";
       private string _MaxWeight = "1000";
       private string _Manufacturer = "SyleMex Steuerungsbau GmbH";
       private string _FabrikNr = "TC.....";
       private string _YearOfConstruction = "1900";
       private string _YaerOfReconstruction = "1901";
       /// <summary>
       /// Each pair is filled in by language. When Window1.UILanguage is "de", the plain field gets
       /// the German text and the "a" field gets the English one; any other language swaps them. A
       /// value loaded from a file replaces this default.
       /// </summary>
       private string _SecurityAdvice_1 = Window1.UILanguage == "de" ? "Bitte Ruhe bewahren" : "keep calm";
       private string _SecurityAdvice_1a = Window1.UILanguage == "de" ? "keep calm" : "Bitte Ruhe bewahren";     
       private string _SecurityAdvice_2 = Window1.UILanguage == "de" ? "Notruftaste mind. 3 Sekunden drücken" : "push alarm Button for 3 secs.";
       private string _SecurityAdvice_2a = Window1.UILanguage == "de" ? "push alarm Button for 3 secs." : "Notruftaste mind. 3 Sekunden drücken";

       /// <summary>
       /// Every nameplate visibility flag starts true; SchmalePfeile is the one boolean in this
       /// group that starts false.
       /// </summary>
       private bool _MaxPersonsVisible = true;
       private bool _MaxWeightVisible = true;
       private bool _ManufacturerIsVisible = true;
       private bool _FabrikNrIsVisible = true;
       private bool _SchmalePfeile = false;
       private bool _ConstructionVisible = true;
       private bool _ReconstructionVisible = true;
       private bool _SecurityAdvice_1Visible = true;
       private bool _SecurityAdvice_2Visible = true;

       /// <summary>
       /// Starts at Option1, the enum's zero value. It is exposed through the StatusX property, so
       /// StatusX is the name of its XML element.
       /// </summary>
       private Status _status;
       public enum Status
       {
         Option1,
         Option2
       }
       /// <summary>
       /// _AnimationState starts at 0 and _Test at 1.
       /// </summary>
       private int _AnimationState;
       private int _Test = 1;
       /// <summary>
       /// The event is not serialized. Handlers attached to a loaded instance have to be attached
       /// again after each deserialization, because that creates a new object.
       /// </summary>
       public event PropertyChangedEventHandler PropertyChanged;


       /// <summary>
       /// Public, so outside code can raise a notification for any name. The string passed in must
       /// match the property name exactly, or WPF bindings to that property will not refresh.
       /// </summary>
       public void OnPropertyChanged(string PropertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(PropertyName));
        }


        // Properties ---------------------

        public string VersionInfo
        {
            get { return this._VersionInfo; }
            set { this._VersionInfo = value; OnPropertyChanged("VersionInfo"); }
        }

        /// <summary>
        /// Saved to the file like other properties, but setting it raises no change notification.
        /// </summary>
        public string LoadedFromFileName
        {
            get;
            set;
        }

        /// <summary>
        /// Excluded from XML, so after loading it holds 0 until code sets it; the same applies to
        /// PreviewHeight.
        /// </summary>
        [XmlIgnore]
        public int PreviewWidth
        {
            get;
            set;
        }

        [XmlIgnore]
        public int PreviewHeight
        {
            get;
            set;
        }

        /// <summary>
        /// Replacing the whole Shadow object raises no notification, and neither does replacing
        /// Bevel, any ArrowProps slot, FloorTextTxtProps or GridLayout. Bindings only update
        /// through change notifications from inside those objects.
        /// </summary>
        public ShadowProps Shadow
        {
            get { return _Shadow; }
            set { _Shadow = value; }
        }

        /// <summary>
        /// Runtime state only. It is never saved, so every loaded project starts with the fresh
        /// TFTState from the field initializer.
        /// </summary>
        [XmlIgnore]
        public TFTState State
        {
            get { return _State; }
            set { _State = value; OnPropertyChanged("State"); }
        }

        public BevelProps Bevel
        {
            get { return _Bevel; }
            set { _Bevel = value; }
        }

        public bool OwnArrowDown
        {
            get { return this._OwnArrowDown; }
            set { this._OwnArrowDown = value; OnPropertyChanged("OwnArrowDown"); }
        }

        public ArrowProps ArrowPropUp
        {
            get { return _ArrowPropUp; }
            set { _ArrowPropUp = value; }
        }

        public ArrowProps ArrowPropDn
        {
            get { return _ArrowPropDn; }
            set { _ArrowPropDn = value; }
        }

        public ArrowProps ArrowPropWf
        {
            get { return _ArrowPropWf; }
            set { _ArrowPropWf = value; }
        }

        public ArrowProps ArrowPropWf_L
        {
            get { return _ArrowPropWf_L; }
            set { _ArrowPropWf_L = value; }
        }

        public ArrowProps ArrowPropWf_R
        {
            get { return _ArrowPropWf_R; }
            set { _ArrowPropWf_R = value; }
        }

        public ArrowProps ArrowPropWfUp
        {
            get { return _ArrowPropWfUp; }
            set { _ArrowPropWfUp = value; }
        }

        public ArrowProps ArrowPropWfDn
        {
            get { return _ArrowPropWfDn; }
            set { _ArrowPropWfDn = value; }
        }

        public TxtProps FloorTextTxtProps
        {
            get { return _FloorTextTxtProps; }
            set { _FloorTextTxtProps = value; }
        }

        /// <summary>
        /// The field is never initialized, so it defaults to HorizontalAlignment.Left (the enum's
        /// value 0) and is saved by its enum name.
        /// </summary>
        public HorizontalAlignment FloorTextHorAlign
        {
            get { return this._FloorTextHorAlign; }
            set { this._FloorTextHorAlign = value; OnPropertyChanged("FloorTextHorAlign"); }
        }

        public GridLayout GridLayout
        {
            get { return _GridLayout; }
            set { _GridLayout = value; }
        }

        /// <summary>
        /// No bounds check, so zero or negative sizes are stored as given.
        /// </summary>
        public int Width
        {
            get { return this._Width; }
            set { this._Width = value; OnPropertyChanged("Width"); }
        }

        public int Height
        {
            get { return this._Height; }
            set { this._Height = value; OnPropertyChanged("Height"); }
        }

        public string bsImage
        {
            get { return this._bsImage; }
            set { this._bsImage = value; OnPropertyChanged("bsImage"); }
        }

        public string bwImage
        {
            get { return this._bwImage; }
            set { this._bwImage = value; OnPropertyChanged("bwImage"); }
        }

        #region Background defintion

        public string BgImage
        {
            get { return this._BgImage; }
            set { this._BgImage = value; OnPropertyChanged("BgImage"); }
        }

        public string BgGradColor0
        {
            get { return this._BgGradColor0; }
            set { this._BgGradColor0 = value; OnPropertyChanged("BgGradColor0"); }
        }

        public string BgGradColor1
        {
            get { return this._BgGradColor1; }
            set { this._BgGradColor1 = value; OnPropertyChanged("BgGradColor1"); }
        }

        public string BgGradColor2
        {
            get { return this._BgGradColor2; }
            set { this._BgGradColor2 = value; OnPropertyChanged("BgGradColor2"); }
        }

        public string BgGradColor3
        {
            get { return this._BgGradColor3; }
            set { this._BgGradColor3 = value; OnPropertyChanged("BgGradColor3"); }
        }

        public string BgGradColorTest
        {
            get { return this._BgGradColorTest; }
            set { this._BgGradColorTest = value; OnPropertyChanged("BgGradColorTest"); }
        }

        public double BgGradColor3Offset
        {
            get { return this._BgGradColor3Offset; }
            set { this._BgGradColor3Offset = value; OnPropertyChanged("BgGradColor3Offset"); }
        }

        /// <summary>
        /// A float, unlike the double gradient offset. A value of 1 leaves the background fully
        /// opaque.
        /// </summary>
        public float BgGradOpacity
        {
            get { return this._BgGradOpacity; }
            set { this._BgGradOpacity = value; OnPropertyChanged("BgGradOpacity"); }
        }

        #endregion

        /// <summary>
        /// A notification fires only when the whole DestCallText object is replaced. Changes to its
        /// members rely on that object's own notifications, if it has any.
        /// </summary>
        public DestCallText DestCallProp
        {
            get { return _DestCallProp; }
            set { _DestCallProp = value; OnPropertyChanged("DestCallProp"); }
        }

        public LevelWindowText LevelWindowProp
        {
            get { return _LevelWindowProp; }
            set { _LevelWindowProp = value; OnPropertyChanged("LevelWindowProp"); }
        }

        public TxtProps FloorComment
        {
            get { return _FloorComment; }
            set { _FloorComment = value; OnPropertyChanged("FloorComment"); }
        }

        /// <summary>
        /// XmlArray and XmlArrayItem set the wrapper and item element names, so the file contains
        /// FloorBasedTexts holding FloorBasedText entries rather than elements named after FBT.
        /// </summary>
        [XmlArray("FloorBasedTexts")]
        [XmlArrayItem("FloorBasedText")]
        public FloorBasedTextCollection FBT
        {
            get { return _FBT; }
            set { _FBT = value; OnPropertyChanged("FBT"); }
        }

        [XmlArray("EventBasedTexts")]
        [XmlArrayItem("EventBasedText")]
        public EventBasedTextCollection EBT
        {
            get { return _EBT; }
            set { _EBT = value; OnPropertyChanged("EBT"); }
        }

        [XmlArray("BackgroundProps")]
        [XmlArrayItem("BackgroundProp")]
        public BackgroundPropCollection BPC
        {
            get { return _BPC; }
            set { _BPC = value; OnPropertyChanged("BPC"); }
        }

        /// <summary>
        /// Plain counters that notify on change. This class never increments them itself.
        /// </summary>
        public int TbCurrentTag
        {
            get { return this._TbCurrentTag; }
            set { this._TbCurrentTag = value; OnPropertyChanged("TbCurrentTag"); }
        }

        public int TbSlCurrentTag
        {
            get { return this._TbSlCurrentTag; }
            set { this._TbSlCurrentTag = value; OnPropertyChanged("TbSlCurrentTag"); }
        }

        public int ImgCurrentTag
        {
            get { return this._ImgCurrentTag; }
            set { this._ImgCurrentTag = value; OnPropertyChanged("ImgCurrentTag"); }
        }

        [XmlArray("BackgroundLogos")]
        [XmlArrayItem("BackgroundLogo")]
        public BackgroundLogoCollection BLC
        {
            get { return _BLC; }
            set { _BLC = value; OnPropertyChanged("BLC"); }
        }

        [XmlArray("TextBoxSlideShowCollections")]
        [XmlArrayItem("TextBoxSlideShowCollection")]
        public TextBoxSlideShowCollections STCs
        {
            get { return _STCs; }
            set { _STCs = value; OnPropertyChanged("STCs"); }
        }

        [XmlArray("ImageSlideShowCollections")]
        [XmlArrayItem("ImageSlideShowCollection")]
        public ImageSlideShowCollections ISCs
        {
            get { return _ISCs; }
            set { _ISCs = value; OnPropertyChanged("ISCs"); }
        }

        public int SlidesCount
        {
            get { return this._SlidesCount; }
            set { this._SlidesCount = value; OnPropertyChanged("SlidesCount"); }
        }

        public bool ShowFbtWhenDriving
        {
            get { return this._ShowFbtWhenDriving; }
            set { this._ShowFbtWhenDriving = value; OnPropertyChanged("ShowFbtWhenDriving"); }
        }

        public bool UseFixedShortText
        {
            get { return this._UseFixedShortText; }
            set { this._UseFixedShortText = value; OnPropertyChanged("UseFixedShortText"); }
        }       

        /// <summary>
        /// Stored as given; this class does no range check on the 0.02 default or on any new value.
        /// </summary>
        public double GradientNoiseDepth
        {
            get { return this._GradientNoiseDepth; }
            set { this._GradientNoiseDepth = value; OnPropertyChanged("GradientNoiseDepth"); }
        }

        public double BgBrightness
        {
            get { return this._BgBrightness; }
            set { this._BgBrightness = value; OnPropertyChanged("BgBrightness"); }
        }

        public DateTimeProps DateTimeProp
        {
            get { return _DateTimeProp; }
            set { _DateTimeProp = value; OnPropertyChanged("DateTimeProp"); }
        }

        /// <summary>
        /// These auto-properties raise no notification. They stay null until assigned, and
        /// XmlSerializer writes no element for a null string.
        /// </summary>
        public string bsPictureData { get; set; }
        public string bwPictureData { get; set; }
        public string BgPictureData { get; set; }
        /// <summary>
        /// Unlike BgPictureData, this setter raises a notification, so views bound to the edited
        /// background image refresh when it changes.
        /// </summary>
        public string BgPictureDataEdited
        {
            get { return this._BgPictureDataEdited; }
            set { this._BgPictureDataEdited = value; OnPropertyChanged("BgPictureDataEdited"); }
        }

        public bool HasFbt
        {
            get { return this._HasFbt; }
            set { this._HasFbt = value; OnPropertyChanged("HasFbt"); }
        }

        public bool HasDestCalls
        {
            get { return this._HasDestCalls; }
            set { this._HasDestCalls = value; OnPropertyChanged("HasDestCalls"); }
        }

        /// <summary>
        /// The property name differs in case from its field _destCallBoxVisible; the XML element
        /// and the notification both use DestCallBoxVisible.
        /// </summary>
        public bool DestCallBoxVisible
        {
            get { return this._destCallBoxVisible; }
            set { this._destCallBoxVisible = value; OnPropertyChanged("DestCallBoxVisible"); }
        }

        public bool HasFullBgImage
        {
            get { return this._HasFullBgImage; }
            set { this._HasFullBgImage = value; OnPropertyChanged("HasFullBgImage"); }
        }


        public bool HasEventBox
        {
            get { return this._HasEventBox; }
            set { this._HasEventBox = value; OnPropertyChanged("HasEventBox"); }
        }
  

        public bool HasSlideShow
        {
            get { return this._HasSlideShow; }
            set { this._HasSlideShow = value; OnPropertyChanged("HasSlideShow"); }
        }

        public bool HasEazTft
        {
            get { return this._HasEazTft; }
            set { this._HasEazTft = value; OnPropertyChanged("HasEazTft"); }
        }

        public bool HasEazTft110
        {
            get { return this._HasEazTft110; }
            set { this._HasEazTft110 = value; OnPropertyChanged("HasEazTft110"); }
        }
        public bool HasEazTft45
        {
            get { return this._HasEazTft45; }
            set { this._HasEazTft45 = value; OnPropertyChanged("HasEazTft45"); }
        }
        public bool HasEazTft210
        {
            get { return this._HasEazTft210; }
            set { this._HasEazTft210 = value; OnPropertyChanged("HasEazTft210"); }
        }

        public bool HasBW
        {
            get { return this._HasBW; }
            set { this._HasBW = value; OnPropertyChanged("HasBW"); }
        }

        public bool HasBS
        {
            get { return this._HasBS; }
            set { this._HasBS = value; OnPropertyChanged("HasBS"); }
        }

        public bool HasEmergencyFunctions
        {
            get { return this._HasEmergencyFunctions; }
            set { this._HasEmergencyFunctions = value; OnPropertyChanged("HasEmergencyFunctions"); }
        }

        public bool HasLevelWindow
        {
            get { return this._HasLevelWindow; }
            set { this._HasLevelWindow = value; OnPropertyChanged("HasLevelWindow"); }
        }

        public bool HasDoorState
        {
            get { return this._HasDoorState; }
            set { this._HasDoorState = value; OnPropertyChanged("HasDoorState"); }
        }

        public string MaxPersons
        {
            get { return this._MaxPersons; }
            set { this._MaxPersons = value; OnPropertyChanged("MaxPersons"); }
        }
        public string MaxWeight
        {
            get { return this._MaxWeight; }
            set { this._MaxWeight = value; OnPropertyChanged("MaxWeight"); }
        }
        public string Manufacturer
        {
            get { return this._Manufacturer; }
            set { this._Manufacturer = value; OnPropertyChanged("Manufacturer"); }
        }
        public string FabrikNr
        {
            get { return this._FabrikNr; }
            set { this._FabrikNr = value; OnPropertyChanged("FabrikNr"); }
        }
        public string YearOfConstruction
        {
            get { return this._YearOfConstruction; }
            set { this._YearOfConstruction = value; OnPropertyChanged("YearOfConstruction"); }
        }
        /// <summary>
        /// The property name is also the XML element name, so it has to stay as written to keep
        /// reading existing project files.
        /// </summary>
        public string YaerOfReconstruction
        {
            get { return this._YaerOfReconstruction; }
            set { this._YaerOfReconstruction = value; OnPropertyChanged("YaerOfReconstruction"); }
        }
        public string SecurityAdvice_1
        {
            get { return this._SecurityAdvice_1; }
            set { this._SecurityAdvice_1 = value; OnPropertyChanged("SecurityAdvice_1"); }
        }
        public string SecurityAdvice_1a
        {
            get { return this._SecurityAdvice_1a; }
            set { this._SecurityAdvice_1a = value; OnPropertyChanged("SecurityAdvice_1a"); }
        }

        public string SecurityAdvice_2
        {
            get { return this._SecurityAdvice_2; }
            set { this._SecurityAdvice_2 = value; OnPropertyChanged("SecurityAdvice_2"); }
        }
        public string SecurityAdvice_2a
        {
            get { return this._SecurityAdvice_2a; }
            set { this._SecurityAdvice_2a = value; OnPropertyChanged("SecurityAdvice_2a"); }
        }

        public bool MaxPersonsVisible
        {
            get { return this._MaxPersonsVisible; }
            set { this._MaxPersonsVisible = value; OnPropertyChanged("MaxPersonsVisible"); }
        }
        public bool MaxWeightVisible
        {
            get { return this._MaxWeightVisible; }
            set { this._MaxWeightVisible = value; OnPropertyChanged("MaxWeightVisible"); }
        }
        public bool ManufacturerIsVisible
        {
            get { return this._ManufacturerIsVisible; }
            set { this._ManufacturerIsVisible = value; OnPropertyChanged("ManufacturerIsVisible"); }
        }
        public bool FabrikNrIsVisible
        {
            get { return this._FabrikNrIsVisible; }
            set { this._FabrikNrIsVisible = value; OnPropertyChanged("FabrikNrIsVisible"); }
        }
        /// <summary>
        /// Starts false, while every other visibility flag in this group starts true.
        /// </summary>
        public bool SchmalePfeile
        {
            get { return this._SchmalePfeile; }
            set { this._SchmalePfeile = value; OnPropertyChanged("SchmalePfeile"); }
        }
        public bool ConstructionVisible
        {
            get { return this._ConstructionVisible; }
            set { this._ConstructionVisible = value; OnPropertyChanged("ConstructionVisible"); }
        }
        public bool ReconstructionVisible
        {
            get { return this._ReconstructionVisible; }
            set { this._ReconstructionVisible = value; OnPropertyChanged("ReconstructionVisible"); }
        }
        public bool SecurityAdvice_1Visible
        {
            get { return this._SecurityAdvice_1Visible; }
            set { this._SecurityAdvice_1Visible = value; OnPropertyChanged("SecurityAdvice_1Visible"); }
        }
        public bool SecurityAdvice_2Visible
        {
            get { return this._SecurityAdvice_2Visible; }
            set { this._SecurityAdvice_2Visible = value; OnPropertyChanged("SecurityAdvice_2Visible"); }
        }



        /// <summary>
        /// The property name differs from the Status enum and the _status field; bindings and the
        /// XML element use StatusX, holding Option1 or Option2.
        /// </summary>
        public Status StatusX
        {
            get { return this._status; }
            set { this._status = value; OnPropertyChanged("StatusX"); }
        }

        /// <summary>
        /// Saved and loaded with the project like any other public property, starting at 0.
        /// </summary>
        public int AnimationState
        {
            get { return this._AnimationState; }
            set { this._AnimationState = value; OnPropertyChanged("AnimationState"); }
        }

        public int Test
        {
            get { return this._Test; }
            set { this._Test = value; OnPropertyChanged("Test"); }
        }

    }

}
