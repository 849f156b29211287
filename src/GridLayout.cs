/*
 * Holds the layout of one project as bindable properties: the area rectangles, the arrow and door
 * pictures as Base64 texts, the display options, the slide speed and the old-format grid texts.
 * Every setter stores its value and then calls OnPropertyChanged, so bound views follow each
 * change, including those made by Scale. ScaleToTft gets three factors from
 * Helper.Operations.GetDimensionsFactors, swaps them for a vertical layout and inverts them for
 * the way back, then hands them to Scale. Scale multiplies all thirteen area rectangles in place.
 * Grid texts, pictures, options and the slide speed are never rescaled.
 */
using System.ComponentModel;

namespace IxleTec
{
    #region Public Classes

    /// <summary>
    /// Position and size of each display area in pixels of the project (PosX/PosY from the top
    /// left corner; the defaults fit a 320 x 240 display), plus the pictures and options of the
    /// arrow and door state areas. The Row_ and Col_ texts are the grid of the old file format
    /// (VersionInfo "0"); loading such a file turns them into positions and sizes.
    /// </summary>
    public class GridLayout : INotifyPropertyChanged
    {
        #region EventHandeling

        /// <summary>
        /// Raised by every property setter below, each time with that property's own name, so
        /// listeners see one event per changed value.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Public, so code outside the setters can announce a change too. The null test skips the
        /// call while no handler is attached, because invoking a null delegate throws.
        /// </summary>
        public void OnPropertyChanged(string PropertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(PropertyName));
            }
        }

        #endregion

        #region Old grid (format 0)

        /// <summary>
        /// The old grid values are kept as texts, not numbers, and all start at "0". Scale never
        /// changes them.
        /// </summary>
        private string _Row_Main_Top = "0";
        public string Row_Main_Top
        {
            get { return _Row_Main_Top; }
            // There is no equality check in this setter or any other below, so assigning the
            // current value still raises PropertyChanged.
            set { _Row_Main_Top = value; OnPropertyChanged("Row_Main_Top"); }
        }

        private string _Row_Main = "0";
        public string Row_Main
        {
            get { return _Row_Main; }
            set { _Row_Main = value; OnPropertyChanged("Row_Main"); }
        }

        private string _Row_Main_Bottom = "0";
        public string Row_Main_Bottom
        {
            get { return _Row_Main_Bottom; }
            set { _Row_Main_Bottom = value; OnPropertyChanged("Row_Main_Bottom"); }
        }

        private string _Row_Floorcomment = "0";
        public string Row_Floorcomment
        {
            get { return _Row_Floorcomment; }
            set { _Row_Floorcomment = value; OnPropertyChanged("Row_Floorcomment"); }
        }

        private string _Row_Special = "0";
        public string Row_Special
        {
            get { return _Row_Special; }
            set { _Row_Special = value; OnPropertyChanged("Row_Special"); }
        }

        private string _Row_DestFloor = "0";
        public string Row_DestFloor
        {
            get { return _Row_DestFloor; }
            set { _Row_DestFloor = value; OnPropertyChanged("Row_DestFloor"); }
        }

        private string _Row_DestFloor_Middle = "0";
        public string Row_DestFloor_Middle
        {
            get { return _Row_DestFloor_Middle; }
            set { _Row_DestFloor_Middle = value; OnPropertyChanged("Row_DestFloor_Middle"); }
        }

        private string _Col_Main_Left = "0";
        public string Col_Main_Left
        {
            get { return _Col_Main_Left; }
            set { _Col_Main_Left = value; OnPropertyChanged("Col_Main_Left"); }
        }

        private string _Col_Main_Right = "0";
        public string Col_Main_Right
        {
            get { return _Col_Main_Right; }
            set { _Col_Main_Right = value; OnPropertyChanged("Col_Main_Right"); }
        }

        private string _Col_Special_Left = "0";
        public string Col_Special_Left
        {
            get { return _Col_Special_Left; }
            set { _Col_Special_Left = value; OnPropertyChanged("Col_Special_Left"); }
        }

        private string _Col_Comment_Left = "0";
        public string Col_Comment_Left
        {
            get { return _Col_Comment_Left; }
            set { _Col_Comment_Left = value; OnPropertyChanged("Col_Comment_Left"); }
        }

        private string _Col_Comment_Right = "0";
        public string Col_Comment_Right
        {
            get { return _Col_Comment_Right; }
            set { _Col_Comment_Right = value; OnPropertyChanged("Col_Comment_Right"); }
        }

        private string _Col_DestFloor_Left = "0";
        public string Col_DestFloor_Left
        {
            get { return _Col_DestFloor_Left; }
            set { _Col_DestFloor_Left = value; OnPropertyChanged("Col_DestFloor_Left"); }
        }

        private string _Col_DestFloor_Middle = "0";
        public string Col_DestFloor_Middle
        {
            get { return _Col_DestFloor_Middle; }
            set { _Col_DestFloor_Middle = value; OnPropertyChanged("Col_DestFloor_Middle"); }
        }
        #endregion

        #region Areas

        /// <summary>
        /// With the defaults the areas tile the 320 x 240 display. Across, the left arrow takes
        /// 0..80, the floor window and comment take 80..240 and the right arrow takes 240..320 (80
        /// + 160 + 80 = 320). Down, the window takes 0..150, the comment 150..180 and the event
        /// text row 180..240 (150 + 30 + 60 = 240).
        /// </summary>
        private double _CanFloorWindowWidth = 160;
        public double CanFloorWindowWidth
        {
            get { return _CanFloorWindowWidth; }
            set { _CanFloorWindowWidth = value; OnPropertyChanged("CanFloorWindowWidth"); }
        }

        private double _CanFloorWindowHeight = 150;
        public double CanFloorWindowHeight
        {
            get { return _CanFloorWindowHeight; }
            set { _CanFloorWindowHeight = value; OnPropertyChanged("CanFloorWindowHeight"); }
        }

        /// <summary>
        /// PosX 80 equals the left arrow's width, so the floor window starts where the left arrow
        /// ends.
        /// </summary>
        private double _CanFloorWindowPosX = 80;
        public double CanFloorWindowPosX
        {
            get { return _CanFloorWindowPosX; }
            set { _CanFloorWindowPosX = value; OnPropertyChanged("CanFloorWindowPosX"); }
        }

        private double _CanFloorWindowPosY = 0;
        public double CanFloorWindowPosY
        {
            get { return _CanFloorWindowPosY; }
            set { _CanFloorWindowPosY = value; OnPropertyChanged("CanFloorWindowPosY"); }
        }

        /// <summary>
        /// The comment sits directly under the floor window. Its PosY 150 is the window's PosY 0
        /// plus its height 150, and it shares the window's X 80 and width 160.
        /// </summary>
        private double _CanFloorCommentWidth = 160;
        public double CanFloorCommentWidth
        {
            get { return _CanFloorCommentWidth; }
            set { _CanFloorCommentWidth = value; OnPropertyChanged("CanFloorCommentWidth"); }
        }

        private double _CanFloorCommentHeight = 30;
        public double CanFloorCommentHeight
        {
            get { return _CanFloorCommentHeight; }
            set { _CanFloorCommentHeight = value; OnPropertyChanged("CanFloorCommentHeight"); }
        }

        private double _CanFloorCommentPosX = 80;
        public double CanFloorCommentPosX
        {
            get { return _CanFloorCommentPosX; }
            set { _CanFloorCommentPosX = value; OnPropertyChanged("CanFloorCommentPosX"); }
        }

        private double _CanFloorCommentPosY = 150;
        public double CanFloorCommentPosY
        {
            get { return _CanFloorCommentPosY; }
            set { _CanFloorCommentPosY = value; OnPropertyChanged("CanFloorCommentPosY"); }
        }

        /// <summary>
        /// Both arrow areas default to 80 x 180. That is the full height above the event row, so
        /// together they flank the window and the comment.
        /// </summary>
        private double _CanArrowLeftWidth = 80;
        public double CanArrowLeftWidth
        {
            get { return _CanArrowLeftWidth; }
            set { _CanArrowLeftWidth = value; OnPropertyChanged("CanArrowLeftWidth"); }
        }

        private double _CanArrowLeftHeight = 180;
        public double CanArrowLeftHeight
        {
            get { return _CanArrowLeftHeight; }
            set { _CanArrowLeftHeight = value; OnPropertyChanged("CanArrowLeftHeight"); }
        }

        private double _CanArrowLeftPosX = 0;
        public double CanArrowLeftPosX
        {
            get { return _CanArrowLeftPosX; }
            set { _CanArrowLeftPosX = value; OnPropertyChanged("CanArrowLeftPosX"); }
        }

        private double _CanArrowLeftPosY = 0;
        public double CanArrowLeftPosY
        {
            get { return _CanArrowLeftPosY; }
            set { _CanArrowLeftPosY = value; OnPropertyChanged("CanArrowLeftPosY"); }
        }

        private double _CanArrowRightWidth = 80;
        public double CanArrowRightWidth
        {
            get { return _CanArrowRightWidth; }
            set { _CanArrowRightWidth = value; OnPropertyChanged("CanArrowRightWidth"); }
        }

        private double _CanArrowRightHeight = 180;
        public double CanArrowRightHeight
        {
            get { return _CanArrowRightHeight; }
            set { _CanArrowRightHeight = value; OnPropertyChanged("CanArrowRightHeight"); }
        }

        /// <summary>
        /// 240 = 320 - 80 puts the right arrow's right edge on the display edge. Scale multiplies
        /// both PosX and width by fx, so that edge moves to 320 x fx and stays on the scaled edge.
        /// </summary>
        private double _CanArrowRightPosX = 240;
        public double CanArrowRightPosX
        {
            get { return _CanArrowRightPosX; }
            set { _CanArrowRightPosX = value; OnPropertyChanged("CanArrowRightPosX"); }
        }

        private double _CanArrowRightPosY = 0;
        public double CanArrowRightPosY
        {
            get { return _CanArrowRightPosY; }
            set { _CanArrowRightPosY = value; OnPropertyChanged("CanArrowRightPosY"); }
        }

        /// <summary>
        /// The event text row covers the full width under the upper areas: PosY 180 plus height 60
        /// reaches the bottom at 240.
        /// </summary>
        private double _UcEventTextWidth = 320;
        public double UcEventTextWidth
        {
            get { return _UcEventTextWidth; }
            set { _UcEventTextWidth = value; OnPropertyChanged("UcEventTextWidth"); }
        }

        private double _UcEventTextHeight = 60;
        public double UcEventTextHeight
        {
            get { return _UcEventTextHeight; }
            set { _UcEventTextHeight = value; OnPropertyChanged("UcEventTextHeight"); }
        }

        private double _UcEventTextPosX = 0;
        public double UcEventTextPosX
        {
            get { return _UcEventTextPosX; }
            set { _UcEventTextPosX = value; OnPropertyChanged("UcEventTextPosX"); }
        }

        private double _UcEventTextPosY = 180;
        public double UcEventTextPosY
        {
            get { return _UcEventTextPosY; }
            set { _UcEventTextPosY = value; OnPropertyChanged("UcEventTextPosY"); }
        }

        private double _UcEventTextImgWidth = 60;
        /// <summary>
        /// Picture and text inside the event text area, relative to it.
        /// </summary>
        public double UcEventTextImgWidth
        {
            get { return _UcEventTextImgWidth; }
            set { _UcEventTextImgWidth = value; OnPropertyChanged("UcEventTextImgWidth"); }
        }

        private double _UcEventTextImgHeight = 60;
        public double UcEventTextImgHeight
        {
            get { return _UcEventTextImgHeight; }
            set { _UcEventTextImgHeight = value; OnPropertyChanged("UcEventTextImgHeight"); }
        }

        /// <summary>
        /// The picture spans X 1 to 61. The text box starts at 60, and its width 260 ends at 320,
        /// the event area's full width.
        /// </summary>
        private double _UcEventTextImgPosX = 1;
        public double UcEventTextImgPosX
        {
            get { return _UcEventTextImgPosX; }
            set { _UcEventTextImgPosX = value; OnPropertyChanged("UcEventTextImgPosX"); }
        }

        private double _UcEventTextImgPosY = 0;
        public double UcEventTextImgPosY
        {
            get { return _UcEventTextImgPosY; }
            set { _UcEventTextImgPosY = value; OnPropertyChanged("UcEventTextImgPosY"); }
        }

        private double _UcEventTextTbWidth = 260;
        public double UcEventTextTbWidth
        {
            get { return _UcEventTextTbWidth; }
            set { _UcEventTextTbWidth = value; OnPropertyChanged("UcEventTextTbWidth"); }
        }

        private double _UcEventTextTbHeight = 60;
        public double UcEventTextTbHeight
        {
            get { return _UcEventTextTbHeight; }
            set { _UcEventTextTbHeight = value; OnPropertyChanged("UcEventTextTbHeight"); }
        }

        private double _UcEventTextTbPosX = 60;
        public double UcEventTextTbPosX
        {
            get { return _UcEventTextTbPosX; }
            set { _UcEventTextTbPosX = value; OnPropertyChanged("UcEventTextTbPosX"); }
        }

        private double _UcEventTextTbPosY = 0;
        public double UcEventTextTbPosY
        {
            get { return _UcEventTextTbPosY; }
            set { _UcEventTextTbPosY = value; OnPropertyChanged("UcEventTextTbPosY"); }
        }

        private double _UcEventFullViewTextImgWidth = 320;
        /// <summary>
        /// Picture and text of an event shown over the whole display.
        /// </summary>
        public double UcEventFullViewTextImgWidth
        {
            get { return _UcEventFullViewTextImgWidth; }
            set { _UcEventFullViewTextImgWidth = value; OnPropertyChanged("UcEventFullViewTextImgWidth"); }
        }

        /// <summary>
        /// The full-view picture fills the top 180 pixels, the same height as the upper areas in
        /// the normal layout. That leaves the bottom 60 for the text box.
        /// </summary>
        private double _UcEventFullViewTextImgHeight = 180;
        public double UcEventFullViewTextImgHeight
        {
            get { return _UcEventFullViewTextImgHeight; }
            set { _UcEventFullViewTextImgHeight = value; OnPropertyChanged("UcEventFullViewTextImgHeight"); }
        }

        private double _UcEventFullViewTextImgPosX = 0;
        public double UcEventFullViewTextImgPosX
        {
            get { return _UcEventFullViewTextImgPosX; }
            set { _UcEventFullViewTextImgPosX = value; OnPropertyChanged("UcEventFullViewTextImgPosX"); }
        }

        private double _UcEventFullViewTextImgPosY = 0;
        public double UcEventFullViewTextImgPosY
        {
            get { return _UcEventFullViewTextImgPosY; }
            set { _UcEventFullViewTextImgPosY = value; OnPropertyChanged("UcEventFullViewTextImgPosY"); }
        }

        /// <summary>
        /// The text box starts at X 50, and its width 270 ends at 320. PosY 180 places it right
        /// under the 180-high picture, and its height 60 ends at 240.
        /// </summary>
        private double _UcEventFullViewTextTbWidth = 270;
        public double UcEventFullViewTextTbWidth
        {
            get { return _UcEventFullViewTextTbWidth; }
            set { _UcEventFullViewTextTbWidth = value; OnPropertyChanged("UcEventFullViewTextTbWidth"); }
        }

        private double _UcEventFullViewTextTbHeight = 60;
        public double UcEventFullViewTextTbHeight
        {
            get { return _UcEventFullViewTextTbHeight; }
            set { _UcEventFullViewTextTbHeight = value; OnPropertyChanged("UcEventFullViewTextTbHeight"); }
        }

        private double _UcEventFullViewTextTbPosX = 50;
        public double UcEventFullViewTextTbPosX
        {
            get { return _UcEventFullViewTextTbPosX; }
            set { _UcEventFullViewTextTbPosX = value; OnPropertyChanged("UcEventFullViewTextTbPosX"); }
        }

        private double _UcEventFullViewTextTbPosY = 180;
        public double UcEventFullViewTextTbPosY
        {
            get { return _UcEventFullViewTextTbPosY; }
            set { _UcEventFullViewTextTbPosY = value; OnPropertyChanged("UcEventFullViewTextTbPosY"); }
        }

        private double _CanDestCallBoxWidth = 320;
        /// <summary>
        /// Destination call box, and the list of called floors inside it.
        /// </summary>
        public double CanDestCallBoxWidth
        {
            get { return _CanDestCallBoxWidth; }
            set { _CanDestCallBoxWidth = value; OnPropertyChanged("CanDestCallBoxWidth"); }
        }

        private double _CanDestCallBoxHeight = 60;
        public double CanDestCallBoxHeight
        {
            get { return _CanDestCallBoxHeight; }
            set { _CanDestCallBoxHeight = value; OnPropertyChanged("CanDestCallBoxHeight"); }
        }

        private double _CanDestCallBoxPosX = 0;
        public double CanDestCallBoxPosX
        {
            get { return _CanDestCallBoxPosX; }
            set { _CanDestCallBoxPosX = value; OnPropertyChanged("CanDestCallBoxPosX"); }
        }

        /// <summary>
        /// The box defaults equal the event text area (320 x 60 at 0, 180), so with these values
        /// both occupy the same rectangle.
        /// </summary>
        private double _CanDestCallBoxPosY = 180;
        public double CanDestCallBoxPosY
        {
            get { return _CanDestCallBoxPosY; }
            set { _CanDestCallBoxPosY = value; OnPropertyChanged("CanDestCallBoxPosY"); }
        }

        /// <summary>
        /// Read as offsets inside the box, the view defaults end at 10 + 300 = 310 across and 20 +
        /// 40 = 60 down. That leaves 10 pixels free at each side and reaches the box's height of
        /// 60.
        /// </summary>
        private double _CanDestCallViewWidth = 300;
        public double CanDestCallViewWidth
        {
            get { return _CanDestCallViewWidth; }
            set { _CanDestCallViewWidth = value; OnPropertyChanged("CanDestCallViewWidth"); }
        }

        private double _CanDestCallViewHeight = 40;
        public double CanDestCallViewHeight
        {
            get { return _CanDestCallViewHeight; }
            set { _CanDestCallViewHeight = value; OnPropertyChanged("CanDestCallViewHeight"); }
        }

        private double _CanDestCallViewPosX = 10;
        public double CanDestCallViewPosX
        {
            get { return _CanDestCallViewPosX; }
            set { _CanDestCallViewPosX = value; OnPropertyChanged("CanDestCallViewPosX"); }
        }

        private double _CanDestCallViewPosY = 20;
        public double CanDestCallViewPosY
        {
            get { return _CanDestCallViewPosY; }
            set { _CanDestCallViewPosY = value; OnPropertyChanged("CanDestCallViewPosY"); }
        }

        private double _CanBWWidth = 200;
        /// <summary>
        /// Emergency page areas "please wait" (BW) and "please speak" (BS).
        /// </summary>
        public double CanBWWidth
        {
            get { return _CanBWWidth; }
            set { _CanBWWidth = value; OnPropertyChanged("CanBWWidth"); }
        }

        private double _CanBWHeight = 200;
        public double CanBWHeight
        {
            get { return _CanBWHeight; }
            set { _CanBWHeight = value; OnPropertyChanged("CanBWHeight"); }
        }

        /// <summary>
        /// BW and BS have the same defaults: 200 x 200 at 60, 20. That leaves 60 on either side (60
        /// + 200 + 60 = 320) and 20 above and below (20 + 200 + 20 = 240), so both pages are
        /// centred.
        /// </summary>
        private double _CanBWPosX = 60;
        public double CanBWPosX
        {
            get { return _CanBWPosX; }
            set { _CanBWPosX = value; OnPropertyChanged("CanBWPosX"); }
        }

        private double _CanBWPosY = 20;
        public double CanBWPosY
        {
            get { return _CanBWPosY; }
            set { _CanBWPosY = value; OnPropertyChanged("CanBWPosY"); }
        }

        private double _CanBSWidth = 200;
        public double CanBSWidth
        {
            get { return _CanBSWidth; }
            set { _CanBSWidth = value; OnPropertyChanged("CanBSWidth"); }
        }

        private double _CanBSHeight = 200;
        public double CanBSHeight
        {
            get { return _CanBSHeight; }
            set { _CanBSHeight = value; OnPropertyChanged("CanBSHeight"); }
        }

        private double _CanBSPosX = 60;
        public double CanBSPosX
        {
            get { return _CanBSPosX; }
            set { _CanBSPosX = value; OnPropertyChanged("CanBSPosX"); }
        }

        private double _CanBSPosY = 20;
        public double CanBSPosY
        {
            get { return _CanBSPosY; }
            set { _CanBSPosY = value; OnPropertyChanged("CanBSPosY"); }
        }
        #endregion

        #region Slide show

        private int _SlSpeed = 1;
        /// <summary>
        /// A stored 0 is raised to 1 on loading.
        /// </summary>
        public int SlSpeed
        {
            // Default 1. Scale does not change it.
            get { return _SlSpeed; }
            set { _SlSpeed = value; OnPropertyChanged("SlSpeed"); }
        }
        #endregion

        #region Pictures (Base64)

        private string _Base64DoorState = "";
        /// <summary>
        /// The door state picture shown, a copy of one of the three below.
        /// </summary>
        public string Base64DoorState
        {
            get { return _Base64DoorState; }
            set { _Base64DoorState = value; OnPropertyChanged("Base64DoorState"); }
        }

        /// <summary>
        /// Setting one of the three door pictures changes only that text. Copying it into
        /// Base64DoorState is left to code outside these setters.
        /// </summary>
        private string _Base64DoorState1 = "";
        public string Base64DoorState1
        {
            get { return _Base64DoorState1; }
            set { _Base64DoorState1 = value; OnPropertyChanged("Base64DoorState1"); }
        }

        private string _Base64DoorState2 = "";
        public string Base64DoorState2
        {
            get { return _Base64DoorState2; }
            set { _Base64DoorState2 = value; OnPropertyChanged("Base64DoorState2"); }
        }

        private string _Base64DoorState3 = "";
        public string Base64DoorState3
        {
            get { return _Base64DoorState3; }
            set { _Base64DoorState3 = value; OnPropertyChanged("Base64DoorState3"); }
        }

        /// <summary>
        /// All arrow picture texts start empty, and Scale never touches them.
        /// </summary>
        private string _Base64ArrowUp = "";
        public string Base64ArrowUp
        {
            get { return _Base64ArrowUp; }
            set { _Base64ArrowUp = value; OnPropertyChanged("Base64ArrowUp"); }
        }

        private string _Base64ArrowDw = "";
        public string Base64ArrowDw
        {
            get { return _Base64ArrowDw; }
            set { _Base64ArrowDw = value; OnPropertyChanged("Base64ArrowDw"); }
        }

        private string _Base64ArrowWf = "";
        public string Base64ArrowWf
        {
            get { return _Base64ArrowWf; }
            set { _Base64ArrowWf = value; OnPropertyChanged("Base64ArrowWf"); }
        }

        private string _Base64ArrowWfUp = "";
        public string Base64ArrowWfUp
        {
            get { return _Base64ArrowWfUp; }
            set { _Base64ArrowWfUp = value; OnPropertyChanged("Base64ArrowWfUp"); }
        }

        private string _Base64ArrowWfDw = "";
        public string Base64ArrowWfDw
        {
            get { return _Base64ArrowWfDw; }
            set { _Base64ArrowWfDw = value; OnPropertyChanged("Base64ArrowWfDw"); }
        }
        #endregion

        #region Options

        private bool _OptionArrowImage = false;
        /// <summary>
        /// Show the arrow pictures above instead of the drawn arrows.
        /// </summary>
        public bool OptionArrowImage
        {
            get { return _OptionArrowImage; }
            set { _OptionArrowImage = value; OnPropertyChanged("OptionArrowImage"); }
        }

        /// <summary>
        /// A separate flag from OptionArrowImage. Both start false and are set on their own.
        /// </summary>
        private bool _OptionArrowImageWf = false;
        public bool OptionArrowImageWf
        {
            get { return _OptionArrowImageWf; }
            set { _OptionArrowImageWf = value; OnPropertyChanged("OptionArrowImageWf"); }
        }

        /// <summary>
        /// The three DecoratorVisible flags start false and are left unchanged by Scale.
        /// </summary>
        private bool _DecoratorVisibleArrowLeft = false;
        public bool DecoratorVisibleArrowLeft
        {
            get { return _DecoratorVisibleArrowLeft; }
            set { _DecoratorVisibleArrowLeft = value; OnPropertyChanged("DecoratorVisibleArrowLeft"); }
        }

        private bool _DecoratorVisibleArrowRight = false;
        public bool DecoratorVisibleArrowRight
        {
            get { return _DecoratorVisibleArrowRight; }
            set { _DecoratorVisibleArrowRight = value; OnPropertyChanged("DecoratorVisibleArrowRight"); }
        }

        private bool _DecoratorVisibleWfArrow = false;
        public bool DecoratorVisibleWfArrow
        {
            get { return _DecoratorVisibleWfArrow; }
            set { _DecoratorVisibleWfArrow = value; OnPropertyChanged("DecoratorVisibleWfArrow"); }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Takes every area from display type TftOld to TftNew ("WeltadexTft", "Tft45", "Tft110",
        /// "Tft210") with the factors of Operations.GetDimensionsFactors: widths and X positions by the
        /// width factor, heights and Y positions by the height factor. The XY factor gives the way: 1
        /// multiplies (to the bigger display), 0 divides (back to the smaller one). A vertical layout
        /// takes the width factor for its heights and the height factor for its widths. Example:
        /// Tft110 to Tft210 horizontal gives factors {1, 1.25, 1}, so a height 480 becomes 600.
        /// </summary>
        public void ScaleToTft(string TftOld, string TftNew, bool Vertical)
        {
            // factors[0] is the width factor, factors[1] the height factor and factors[2] the
            // direction flag. The array must hold at least three entries, or the indexing below
            // throws.
            double[] factors = Helper.Operations.GetDimensionsFactors(TftOld, TftNew);
            // A vertical layout swaps the two factors. For WeltadexTft to Tft110 the tests expect
            // a left arrow of 80 x 180 to become 160 x 450, so after the swap fx is 2 and fy is
            // 2.5.
            double fx = Vertical ? factors[1] : factors[0];
            double fy = Vertical ? factors[0] : factors[1];
            // The inversion follows the swap, so the way back inverts exactly the factors the
            // forward step used. Tft110 back to WeltadexTft turns 160 x 450 into 80 x 180 with fx
            // 0.5 and fy 0.4.
            if (factors[2] == 0.0)
            {
                fx = 1 / fx;
                fy = 1 / fy;
            }
            // Scaling goes through the public setters, so each area property raises
            // PropertyChanged once.
            Scale(fx, fy);
        }

        /// <summary>
        /// Widths and X positions by fx, heights and Y positions by fy.
        /// </summary>
        public void Scale(double fx, double fy)
        {
            // Every area follows one pattern: width and PosX by fx, height and PosY by fy. Its
            // right edge (PosX + Width) and bottom (PosY + Height) therefore scale by the same
            // factors, and areas that touched still touch. With fx 600 / 320 = 1.875, the default
            // right arrow moves to PosX 450 with width 150, ending at 600. Nothing is rounded, so
            // values can become fractional, and a round trip can differ in the last digits.
            CanFloorWindowWidth *= fx; CanFloorWindowHeight *= fy; CanFloorWindowPosX *= fx; CanFloorWindowPosY *= fy;
            CanFloorCommentWidth *= fx; CanFloorCommentHeight *= fy; CanFloorCommentPosX *= fx; CanFloorCommentPosY *= fy;
            CanArrowLeftWidth *= fx; CanArrowLeftHeight *= fy; CanArrowLeftPosX *= fx; CanArrowLeftPosY *= fy;
            CanArrowRightWidth *= fx; CanArrowRightHeight *= fy; CanArrowRightPosX *= fx; CanArrowRightPosY *= fy;
            UcEventTextWidth *= fx; UcEventTextHeight *= fy; UcEventTextPosX *= fx; UcEventTextPosY *= fy;
            // The picture and text box inside the event area scale with the same factors as the
            // area, so they keep their share of it. The text box at 60 with width 260 still ends
            // at 320 x fx, the area's right edge.
            UcEventTextImgWidth *= fx; UcEventTextImgHeight *= fy; UcEventTextImgPosX *= fx; UcEventTextImgPosY *= fy;
            UcEventTextTbWidth *= fx; UcEventTextTbHeight *= fy; UcEventTextTbPosX *= fx; UcEventTextTbPosY *= fy;
            UcEventFullViewTextImgWidth *= fx; UcEventFullViewTextImgHeight *= fy; UcEventFullViewTextImgPosX *= fx; UcEventFullViewTextImgPosY *= fy;
            UcEventFullViewTextTbWidth *= fx; UcEventFullViewTextTbHeight *= fy; UcEventFullViewTextTbPosX *= fx; UcEventFullViewTextTbPosY *= fy;
            CanDestCallBoxWidth *= fx; CanDestCallBoxHeight *= fy; CanDestCallBoxPosX *= fx; CanDestCallBoxPosY *= fy;
            CanDestCallViewWidth *= fx; CanDestCallViewHeight *= fy; CanDestCallViewPosX *= fx; CanDestCallViewPosY *= fy;
            CanBWWidth *= fx; CanBWHeight *= fy; CanBWPosX *= fx; CanBWPosY *= fy;
            // These 52 assignments raise 52 PropertyChanged events, one per area value.
            CanBSWidth *= fx; CanBSHeight *= fy; CanBSPosX *= fx; CanBSPosY *= fy;
        }

        #endregion

    } // End public class GridLayout

    #endregion
}
