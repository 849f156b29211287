/*
 * Lays out and fills a display-editing surface whose parts are bound to the project in its
 * DataContext. The constructor binds these parts in code and points two static delegates at this
 * instance, so other code can show, hide and read five display areas without holding a reference
 * to it. SetControls and the other layout methods walk every Control under borderTFT and move or
 * resize it inside its parent control, and SetControls also writes fixed sizes into the global
 * Window1.weltadexProject. AddDynTextBox, AddDynLogo and AddSlide build text boxes, logos and
 * slides. Slide 0 goes on the background canvas and every other slide on a canvas of its own, kept
 * in three parallel lists that ShowSlide, SetBorders and ClearSlideShow read.
 */
using IxleTec.Helper;
using IxleTec.UserControls;

using Microsoft.Win32;

using OutlineText;

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;

using System.Timers;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;
namespace IxleTec
{
    /// <summary>
    /// Interaction logic for TFTNew.xaml
    /// </summary>
    public partial class TFTNew : UserControl
    {
        private string _xPos;

        /// <summary>
        /// Content controls of the text boxes on the background (slide 0). AddTextBox also adds to
        /// it, and its count of 100 is the limit AddTextBox enforces. ClearSlideShow takes these
        /// off _cvsBackground and empties the list.
        /// </summary>
        private List<ContentControl> lstDynTb = new List<ContentControl>();

        /// <summary>
        /// Content controls of the logos on the background (slide 0), filled by AddDynLogo through
        /// PutOnSlide.
        /// </summary>
        private List<ContentControl> lstImg = new List<ContentControl>();

        /// <summary>
        /// The TextBox inside each content control that AddTextBox creates.
        /// </summary>
        private ObservableCollection<TextBox> obsDynTextBox = new ObservableCollection<TextBox>();

        private ObservableCollection<Image> obsImage = new ObservableCollection<Image>();

        /// <summary>
        /// One canvas per slide, and per slide the content controls of its text boxes and logos;
        /// slide n is index n - 1, as Operations.GetCurCanvas and the like take it. The text boxes
        /// and logos of the background are in lstDynTb and lstImg.
        /// </summary>
        private List<Canvas> lstCvsSl = new List<Canvas>();

        /// <summary>
        /// Text box controls per slide, index Slide - 1, kept parallel to lstCvsSl and lstObsCCImg.
        /// AddSlide, RemoveSlide and ClearSlideShow change all three together, so one index is
        /// always the same slide in each.
        /// </summary>
        private List<ObservableCollection<ContentControl>> lstObsCCTb = new List<ObservableCollection<ContentControl>>();

        /// <summary>
        /// Logo controls per slide, with the same indexing as lstObsCCTb.
        /// </summary>
        private List<ObservableCollection<ContentControl>> lstObsCCImg = new List<ObservableCollection<ContentControl>>();

        public string XPos
        {
            get { return _xPos;}
            set { _xPos = value; }
        }

        /// <summary>
        /// Takes the visibility flags in the order AddRemoveObjects reads them: left arrow, right
        /// arrow, designation, floor text, event text.
        /// </summary>
        public delegate void FuncDelegate(bool[] Visible);

        /// <summary>
        /// Static, and set by every constructor, so it always calls the most recently constructed
        /// TFTNew.
        /// </summary>
        public static FuncDelegate AddRemoveObjectsDelegate;

        public delegate bool[] FuncDelegate1();

        /// <summary>
        /// Static like AddRemoveObjectsDelegate. It returns the five flags in the same order, so
        /// its result can be passed straight back to AddRemoveObjectsDelegate.
        /// </summary>
        public static FuncDelegate1 GetObjectsStatesDelegate;

        public TFTNew()
        {
            // In the designer InitializeComponent is skipped and the named elements stay null.
            // SetBindings and the right-click handler need those elements, so they run only
            // outside the designer.
            if ( !DesignerProperties.GetIsInDesignMode ( this ) )
            {
                // Init all View specific components
                InitializeComponent ();
                SetBindings ();
                borderTFT.MouseRightButtonDown += borderTFT_MouseRightButtonDown;
            }

            // Runs in the designer as well, because SetGridPos makes its own design-mode check and
            // returns before it touches any named element.
            SetGridPos ();

            // init all delegates
            AddRemoveObjectsDelegate = AddRemoveObjects;
            // Assigning the static fields here means a second instance takes both delegates over
            // from the first.
            GetObjectsStatesDelegate = GetObjectsStates;
        }

        public void CleraWindow()
        {
        }

        /// <summary>
        /// Binds the named elements the XAML gives no room for (written without children) to the
        /// project, the DataContext: background colour, gradient and picture, the floor texts and
        /// comment, the destination call box and its floors, the date, the level window, the slide show
        /// and the emergency page.
        /// </summary>
        private void SetBindings ()
        {
            // Element bindings without a Source resolve against the inherited DataContext. The
            // solid canvas shows only colour 0.
            cvsSolidColor.SetBinding ( Panel.BackgroundProperty, "BgGradColor0" );
            // Colours 0 and 1 at the top, colour 3 at its offset, colour 2 at the bottom.
            LinearGradientBrush gradient = new LinearGradientBrush { StartPoint = new Point ( 0.5, 0 ), EndPoint = new Point ( 0.5, 1 ) };
            string[] gradColors = { "BgGradColor0", "BgGradColor1", "BgGradColor3", "BgGradColor2" };
            double[] gradOffsets = { 0, 0.33, 0.66, 1 };
            for ( int i = 0; i < gradColors.Length; i++ )
            {
                // Transparent is only the starting colour, shown until the binding supplies one.
                GradientStop stop = new GradientStop ( Colors.Transparent, gradOffsets[i] );
                // A GradientStop has no DataContext of its own. The binding therefore uses this
                // control as Source and reaches the project through its DataContext path.
                BindingOperations.SetBinding ( stop, GradientStop.ColorProperty, new Binding ( "DataContext." + gradColors[i] ) { Source = this } );
                gradient.GradientStops.Add ( stop );
            }
            // Only the colour 3 stop can move. For example, BgGradColor3Offset 0.5 puts colour 3
            // halfway down, between colour 1 at 0.33 and colour 2 at 1.
            BindingOperations.SetBinding ( gradient.GradientStops[2], GradientStop.OffsetProperty, new Binding ( "DataContext.BgGradColor3Offset" ) { Source = this } );
            cvsGradient.Background = gradient;
            // BgGradOpacity scales how strongly the gradient canvas shows, from 0 (invisible) to
            // 1.
            cvsGradient.SetBinding ( UIElement.OpacityProperty, "BgGradOpacity" );
            // The converter gives the picture's path as text; the brush reads it through Tag.
            _cvsBackground.SetBinding ( FrameworkElement.TagProperty, new Binding ( "BgImage" ) { Converter = new Converters.BgImageToFullPathConverter () } );
            // The ImageBrush is not an element either, so it takes the path from the canvas Tag.
            // WPF converts that text to an ImageSource when the binding transfers it.
            ImageBrush bgImage = new ImageBrush ();
            BindingOperations.SetBinding ( bgImage, ImageBrush.ImageSourceProperty, new Binding ( "Tag" ) { Source = _cvsBackground } );
            _cvsBackground.Background = bgImage;

            // Both floor text lines share one set of text properties, so they always look alike.
            BindTextPath ( otFloorText1, "State.CurrentFloorText1", "FloorTextTxtProps" );
            BindTextPath ( otFloorText2, "State.CurrentFloorText2", "FloorTextTxtProps" );
            BindTextPath ( FloorComment, "State.CurrentCommentText", "FloorComment" );

            // Destination call box: background, frame and header text.
            _brdDestCallBox.SetBinding ( Border.BackgroundProperty, "DestCallProp.BackgroundColor" );
            _brdDestCallBox.SetBinding ( Border.BorderBrushProperty, "DestCallProp.BackgroundBorderColor" );
            _brdDestCallBox.SetBinding ( Border.BorderThicknessProperty, "DestCallProp.BackgroundBorderSize" );
            TextPath destHeader = new TextPath ();
            BindTextPath ( destHeader, "DestCallProp.BackgroundHeaderText", "DestCallProp.BackgroundHeader" );
            _brdDestCallBox.Child = destHeader;
            // Cells for up to ten called floors; those past FloorCount are collapsed.
            for ( int i = 1; i <= 10; i++ )
            {
                // The text is the fixed number i. Only the look of the cell and its visibility are
                // bound.
                TextBlock floor = new TextBlock { Text = i.ToString (), HorizontalAlignment = HorizontalAlignment.Center };
                floor.SetBinding ( TextBlock.ForegroundProperty, "DestCallProp.FgColor" );
                floor.SetBinding ( TextBlock.FontFamilyProperty, "DestCallProp.FntName" );
                floor.SetBinding ( TextBlock.FontWeightProperty, "DestCallProp.FntWeight" );
                floor.SetBinding ( TextBlock.FontSizeProperty, "DestCallProp.FntSize" );
                // The value of i is copied into ConverterParameter here, so each cell gives the
                // converter its own number together with FloorCount.
                floor.SetBinding ( UIElement.VisibilityProperty, new Binding ( "DestCallProp.FloorCount" ) { Converter = new Converters.DestCallCountToVisibilityConverter (), ConverterParameter = i } );
                DestFloor.Children.Add ( floor );
            }
            // The list's position display moves with the box as the list does.
            TranslateTransform viewShowPos = new TranslateTransform ();
            // A TranslateTransform has no DataContext, so this binding too goes through this
            // control and its DataContext.
            BindingOperations.SetBinding ( viewShowPos, TranslateTransform.XProperty, new Binding ( "DataContext.GridLayout.CanDestCallBoxPosX" ) { Source = this } );
            BindingOperations.SetBinding ( viewShowPos, TranslateTransform.YProperty, new Binding ( "DataContext.GridLayout.CanDestCallBoxPosY" ) { Source = this } );
            _canDestCallViewShowPos.RenderTransform = viewShowPos;

            // Date of the current event text and, for the same text, the time (Format only makes
            // them read again).
            foreach ( TextBlock tb in new[] { tbStateTxtDate, tbStateTxtTime } )
            {
                // The converter receives "Time" for the time block and null for the date block.
                // Otherwise both blocks bind the same three values.
                MultiBinding date = new MultiBinding { Converter = new Converters.DateStringConverter (), ConverterParameter = tb == tbStateTxtTime ? "Time" : null };
                date.Bindings.Add ( new Binding ( "State.CurrentEbt" ) );
                date.Bindings.Add ( new Binding ( "DateTimeProp" ) );
                date.Bindings.Add ( new Binding ( "DateTimeProp.Format" ) );
                tb.SetBinding ( TextBlock.TextProperty, date );
                tb.SetBinding ( TextBlock.ForegroundProperty, "State.CurrentEbt.FgColor" );
                tb.SetBinding ( TextBlock.FontFamilyProperty, "State.CurrentEbt.FntName" );
            }

            // OneWay matters here because TextBox.Text binds TwoWay by default. With it, typing in
            // _LwText never writes into LwFormat.
            _LwText.SetBinding ( TextBox.TextProperty, new Binding ( "LevelWindowProp.LwFormat" ) { Mode = BindingMode.OneWay } );
            _LwText.SetBinding ( Control.ForegroundProperty, "LevelWindowProp.FgColor" );
            _LwText.SetBinding ( Control.FontFamilyProperty, "LevelWindowProp.FntName" );
            _LwText.SetBinding ( Control.FontWeightProperty, "LevelWindowProp.FntWeight" );
            _LwText.SetBinding ( Control.FontSizeProperty, "LevelWindowProp.FntSize" );

            // BooleanToVisibilityConverter gives Visible for true and Collapsed for false, so the
            // emergency page takes no room when the project has no emergency functions.
            EMFunc.SetBinding ( UIElement.VisibilityProperty, new Binding ( "HasEmergencyFunctions" ) { Converter = new BooleanToVisibilityConverter () } );
        }

        /// <summary>
        /// The text at textPath in the font and colours of the TxtProps at txtProps.
        /// </summary>
        private static void BindTextPath ( TextPath tp, string textPath, string txtProps )
        {
            // All paths are relative to tp's DataContext. txtProps names the object that holds
            // FntName, FntSize, FillGradient and the other values, e.g. "FloorTextTxtProps" gives
            // "FloorTextTxtProps.FntSize".
            tp.SetBinding ( TextPath.TextProperty, textPath );
            tp.SetBinding ( TextPath.FontFamilyProperty, txtProps + ".FntName" );
            tp.SetBinding ( TextPath.FontSizeProperty, txtProps + ".FntSize" );
            tp.SetBinding ( TextPath.FontWeightProperty, txtProps + ".FntWeight" );
            tp.SetBinding ( TextPath.NumbersSameWidthProperty, txtProps + ".NumbersSameWidth" );
            // Fill and stroke both take the Brush property of a gradient object, not the gradient
            // itself.
            tp.SetBinding ( Shape.FillProperty, txtProps + ".FillGradient.Brush" );
            tp.SetBinding ( Shape.StrokeProperty, txtProps + ".StrokeGradient.Brush" );
            tp.SetBinding ( Shape.StrokeThicknessProperty, txtProps + ".StrokeWidth" );
            tp.SetBinding ( Shape.StrokeLineJoinProperty, txtProps + ".StrokeLineJoin" );
        }

        /// <summary>
        /// Visible needs at least five entries. A shorter array throws IndexOutOfRangeException and
        /// null throws NullReferenceException. The arrows become Hidden and so keep their layout
        /// space, while the other three become Collapsed and give theirs up.
        /// </summary>
        public void AddRemoveObjects(bool [] Visible)
        {
            _ucLeft.Visibility          = (  Visible[0] == true ? Visibility.Visible : Visibility.Hidden  ); // definition des Left Arrows
            _ucRight.Visibility         = (  Visible[1] == true ? Visibility.Visible : Visibility.Hidden  ); // definition des Right Arrows
            _ucDesignation.Visibility   = (  Visible[2] == true ? Visibility.Visible : Visibility.Collapsed ); // definition des Authority Designation Windows
            _ucFloorText.Visibility     = (  Visible[3] == true ? Visibility.Visible : Visibility.Collapsed ); // definition des Floor Text Windows
            _ucEventText.Visibility     = (  Visible[4] == true ? Visibility.Visible : Visibility.Collapsed ); // definition des Event Window
        }


        /// <summary>
        /// Hidden and Collapsed both read as false. Only Visible gives true.
        /// </summary>
        public bool[] GetObjectsStates()
        {
            
            bool[] isVisible = new bool[5];

            isVisible[0] = ( _ucLeft.Visibility          == Visibility.Visible );
            isVisible[1] = ( _ucRight.Visibility         == Visibility.Visible );
            isVisible[2] = ( _ucDesignation.Visibility   == Visibility.Visible );
            isVisible[3] = ( _ucFloorText.Visibility     == Visibility.Visible );
            isVisible[4] = ( _ucEventText.Visibility     == Visibility.Visible );

            return isVisible;
        }

        private void button1_Click ( object sender, RoutedEventArgs e )
        {
        }

        private void button2_Click ( object sender, RoutedEventArgs e )
        {
            
        }



        private void button1_Click_1 ( object sender, RoutedEventArgs e )
        {
        }

        private void _ucLeft_MouseEnter ( object sender, System.Windows.Input.MouseEventArgs e )
        {
            
        }

        private void _ucLeft_LayoutUpdated ( object sender, System.EventArgs e )
        {
          
        }

        private void _ucLeft_MouseMove ( object sender, MouseEventArgs e )
        {
            
        }

        /// <summary>
        /// Puts the arrow canvases and the floor window into grid column 0 and the comment, event
        /// and destination-call canvases into grid row 0. It returns false in the designer and true
        /// otherwise.
        /// </summary>
        public bool SetGridPos ()
        {
            // Reads the default value of the design-mode property's metadata for DependencyObject
            // rather than asking this control, and leaves before any named element is used.
            if ( (bool)DesignerProperties.IsInDesignModeProperty.GetMetadata ( typeof ( DependencyObject ) ).DefaultValue )
                return false;

            _canArrowLeft.SetValue ( Grid.ColumnProperty, 0 );
            _canArrowRightTbShowPos.SetValue ( Grid.ColumnProperty, 0 );
            _canArrowRight.SetValue ( Grid.ColumnProperty, 0 );
            _floorWindowGrid.SetValue ( Grid.ColumnProperty, 0 );
            _canFloorCommentTbShowPos.SetValue ( Grid.RowProperty, 0 );
            _canFloorComment.SetValue ( Grid.RowProperty, 0 );
            _canEventTbShowPosNew.SetValue ( Grid.RowProperty, 0 );
            _canEventNew.SetValue ( Grid.RowProperty, 0 );
            _canEventDateTime.SetValue ( Grid.RowProperty, 0 );
            _canEventBoxFullView.SetValue ( Grid.RowProperty, 0 );
            _canDestCallBox.SetValue ( Grid.RowProperty, 0 );
            _canDestCallView.SetValue ( Grid.RowProperty, 0 );
            _canDestCallBoxShowPos.SetValue ( Grid.RowProperty, 0 );
            
            return true;
        }

        private void _canArrowLeftTbShowPos_MouseMove ( object sender, MouseEventArgs e )
        {
        }

        /// <summary>
        /// For every Control under borderTFT that has a parent control, it first pulls the control
        /// back inside the parent's right edge. If nothing overflowed, it snaps named controls: the
        /// right arrow to the right edge, the left arrow and the event text to the left, the
        /// designation to the centre. It then does the same for the bottom edge and finally sets
        /// fixed sizes and places in the project layout.
        /// </summary>
        public void SetControls()
        {
            IEnumerable<Control> controls = FindControls.FindVisualChildren<Control> ( borderTFT );
            foreach ( Control c in controls )
            {
                if ( c != null )
                {
                    Control parent     =  IxleTec.UserControls.MoveThumb.GetParentControl(c);

                    if ( parent != null )
                    {

                        // The left value is truncated to an int only for this test. Example:
                        // parent 800 wide, control 200 wide at left 700 gives 900 > 800, so left
                        // becomes 600. A control 1000 wide gets left 0 and width 800.
                        if ( c.ActualWidth + (int)Canvas.GetLeft(c) > parent.ActualWidth ) 
                        {
                            if ( c.ActualWidth < parent.ActualWidth )
                                c.SetValue ( Canvas.LeftProperty, parent.ActualWidth - c.ActualWidth );
                            else
                                c.SetValue ( Canvas.LeftProperty, (double)0 );

                            if ( c.ActualWidth > parent.ActualWidth )
                                c.SetValue ( FrameworkElement.WidthProperty, parent.ActualWidth );
                        }
                        else if ( c.Name == "_ucRight" )
                        {
                            // Example: parent 800 wide, arrow 120 wide, so left becomes 680.
                            c.SetValue ( Canvas.LeftProperty, Math.Round( parent.ActualWidth - c.ActualWidth));          
                            
                        }
                        else if ( c.Name == "_ucLeft" )
                        {
                            c.SetValue ( Canvas.LeftProperty, (double)0 );
                        }
                        else if ( c.Name == "_ucDesignation" )
                        {
                            // Example: parent 800 wide, designation 300 wide, so left = round(400
                            // - 150) = 250.
                            c.SetValue ( Canvas.LeftProperty, Math.Round ( parent.ActualWidth / 2 - c.ActualWidth / 2 ) );
                            
                        }
                        else if ( c.Name == "_ucEventText" )
                        {
                            c.SetValue ( Canvas.LeftProperty, (double)0 );
                            // Uses the parent's set Width and Height, not its ActualWidth and
                            // ActualHeight as the rest of the method does, so this snap follows
                            // the parent's explicit size.
                            c.SetValue ( FrameworkElement.WidthProperty, parent.Width );
                            c.SetValue ( Canvas.TopProperty, parent.Height - c.ActualHeight );
                            
                        }
                        else if ( c.Name == "_ucFloorText" )
                        {
                            c.SetValue ( FrameworkElement.WidthProperty, parent.Width );
                        }

                        // A parent without an explicit Height has Height NaN, and NaN > 0 is
                        // false, so the bottom clamp skips such parents.
                        if ( parent.Height > 0 && c.ActualHeight + (int)Canvas.GetTop(c) > parent.ActualHeight )
                        {
                            if ( c.ActualHeight < parent.ActualHeight )
                                c.SetValue ( Canvas.TopProperty, parent.ActualHeight - c.ActualHeight );
                            else
                                c.SetValue ( Canvas.TopProperty, (double)0 );

                            if ( c.ActualHeight > parent.ActualHeight )
                                c.SetValue ( FrameworkElement.HeightProperty, parent.ActualHeight );
                        }
                    }
                }
            }

            // BW and BS get 200 by 200, centred on this control and 20 from the top. Example:
            // ActualWidth 800 gives PosX 800/2 - 200/2 = 300.
            Window1.weltadexProject.GridLayout.CanBWWidth      = 200.0; 
            Window1.weltadexProject.GridLayout.CanBWHeight     = 200.0;
            Window1.weltadexProject.GridLayout.CanBWPosX       = this.ActualWidth / 2 - Window1.weltadexProject.GridLayout.CanBWWidth / 2;
            Window1.weltadexProject.GridLayout.CanBSWidth      = 200.0;
            Window1.weltadexProject.GridLayout.CanBSHeight     = 200.0;
            Window1.weltadexProject.GridLayout.CanBWPosY       = 20.0;
            Window1.weltadexProject.GridLayout.CanBSPosX       = this.ActualWidth / 2 - Window1.weltadexProject.GridLayout.CanBSWidth / 2;
            Window1.weltadexProject.GridLayout.CanBSPosY       = 20.0;
        }

        /// <summary>
        /// Centres horizontally, in its parent control, every control under borderTFT with this
        /// name. A name with no match changes nothing.
        /// </summary>
        public void zentriereControl(String controlName)
        {
            IEnumerable<Control> controls = FindControls.FindVisualChildren<Control> ( borderTFT );
            foreach ( Control c in controls )
            {
                if ( c != null )
                {
                    Control parent     =  IxleTec.UserControls.MoveThumb.GetParentControl(c);
                    if ( parent != null && c.Name == controlName )
                    {
                        c.SetValue ( Canvas.LeftProperty, Math.Round( parent.ActualWidth / 2 - c.ActualWidth / 2 )); 
                    }
                }
            }
        }

        /// <summary>
        /// Sets every control of this name to the parent's set Width, which is NaN when the parent
        /// has none.
        /// </summary>
        public void strechWidthControl(String controlName)
        {
            IEnumerable<Control> controls = FindControls.FindVisualChildren<Control>(borderTFT);
            foreach (Control c in controls)
            {
                if (c != null)
                {
                    Control parent = IxleTec.UserControls.MoveThumb.GetParentControl(c);

                    if (parent != null && c.Name == controlName)
                    {
                        c.SetValue(FrameworkElement.WidthProperty, parent.Width);
                    }
                }
            }
        }

        /// <summary>
        /// Sets every control of this name to 1 by 1 so it all but vanishes while staying in the
        /// tree.
        /// </summary>
        public void schrumpfControl ( String controlName )
        {
            IEnumerable<Control> controls = FindControls.FindVisualChildren<Control>(borderTFT);
            foreach (Control c in controls)
            {
                if (c != null)
                {
                    Control parent = IxleTec.UserControls.MoveThumb.GetParentControl(c);

                    if (parent != null && c.Name == controlName)
                    {
                        c.SetValue(FrameworkElement.WidthProperty, Convert.ToDouble(1));
                        c.SetValue(FrameworkElement.HeightProperty, Convert.ToDouble(1));
                    }
                }
            }
        }

        /// <summary>
        /// A plainer clamp than SetControls: on each axis by itself, a control that runs past its
        /// parent goes to 0 and takes the parent's full actual size. It has no named snapping and
        /// no check on parent.Height.
        /// </summary>
        public void SetControlsX()
        {
            
            IEnumerable<Control> controls = FindControls.FindVisualChildren<Control>(borderTFT);
            foreach (Control c in controls)
            {
                if (c != null)
                {
                    Control parent = IxleTec.UserControls.MoveThumb.GetParentControl(c);

                    if (parent != null)
                    {

                        
                        if (c.ActualWidth + (int)Canvas.GetLeft(c) > parent.ActualWidth)
                        {
                            c.SetValue(Canvas.LeftProperty, (double)0);
                            c.SetValue(FrameworkElement.WidthProperty, parent.ActualWidth);

                            
                        }

                        if (c.ActualHeight + (int)Canvas.GetTop(c) > parent.ActualHeight)
                        {
                            c.SetValue(Canvas.TopProperty, (double)0);
                            c.SetValue(FrameworkElement.HeightProperty, parent.ActualHeight);
                         }
                    }
                }
            }

        }

        private void button1_Click_2 ( object sender, RoutedEventArgs e )
        {
            // Runs the full layout pass of SetControls on demand.
            SetControls ();
        }

        /// <summary>
        /// A right click on an element with its own context menu (the arrows, BW and BS) leaves it to
        /// that menu, which opens on the button's release; elsewhere on the display it opens
        /// AddRemoveObjects.
        /// </summary>
        private void borderTFT_MouseRightButtonDown ( object sender, MouseButtonEventArgs e )
        {
            // OriginalSource may be a ContentElement, such as text content, which VisualTreeHelper
            // cannot walk, so non-visuals are followed through the logical tree. The walk stops at
            // borderTFT, so a menu on borderTFT itself or above it never blocks the dialog.
            for ( DependencyObject d = e.OriginalSource as DependencyObject; d != null && d != borderTFT; d = d is Visual ? VisualTreeHelper.GetParent ( d ) : LogicalTreeHelper.GetParent ( d ) )
            {
                if ( d is FrameworkElement && ( (FrameworkElement)d ).ContextMenu != null )
                    return;
            }
            // ShowDialog is modal and returns only when the dialog closes.
            UserControls.AddRemoveObjects arObjects = new UserControls.AddRemoveObjects();
            arObjects.ShowDialog ();
        }

        private void _canArrowLeft_MouseRightButtonDown ( object sender, MouseButtonEventArgs e )
        {
        }

        private void _btnAddRemoveObjects_Cancel_Click ( object sender, RoutedEventArgs e )
        {
        }



        private void Button_Click ( object sender, RoutedEventArgs e )
        {
            // A fixed sample box: 30 high, 50 wide, at top 10 and left 10, number 1, bold green
            // Arial, size 16.
            AddTextBox ( 30, 50, 10, 10, 1, 16, "Hi", FontWeights.Bold, "Arial", "Green" );
        }

        /// <summary>
        /// Builds one text box in a content control with a delete menu and shows it in the slide
        /// show area. The count in lstDynTb, which also holds background boxes from AddDynTextBox,
        /// limits it to 100.
        /// </summary>
        public void AddTextBox ( int CcHeight, int CcWidth, int CcTop, int CcLeft, int Count, int FntSize, string TbText, FontWeight TbFontWeight, string TbFontFamily, string TbForeground )
        {
            if ( lstDynTb.Count < 100 )
            {
                ContentControl cc = new ContentControl ();
                TextBox tbx = new TextBox ();
                cc.Height = CcHeight;
                cc.Width = CcWidth;
                cc.SetValue ( Canvas.TopProperty, (double)CcTop );
                cc.SetValue ( Canvas.LeftProperty, (double)CcLeft );

                tbx.PreviewMouseLeftButtonDown += new MouseButtonEventHandler ( tbx_PreviewMouseLeftButtonDown );

                // The number Count marks the content control and the menu item, and Count + 100
                // marks the text box, so a box and its control carry different tags.
                tbx.Tag = Count + 100;

                // FindResource throws when no resource named TemplateStyleOn can be found from
                // this control.
                cc.Style = (Style)FindResource ( "TemplateStyleOn" );
                cc.Tag = Count;
                tbx.FontSize = FntSize;
                tbx.TextWrapping = TextWrapping.Wrap;
                tbx.Text = TbText;
                tbx.FontWeight = TbFontWeight;
                tbx.FontFamily = new FontFamily ( TbFontFamily );
                // BrushConverter accepts colour names such as "Green" or hex such as "#FF008000",
                // and throws on text it cannot read.
                tbx.Foreground = (Brush)new BrushConverter ().ConvertFromString ( TbForeground );
                tbx.BorderThickness = new Thickness ( 0 );
                // The text box ignores the mouse, so clicks and drags reach the content control
                // and its style.
                tbx.IsHitTestVisible = false;
                tbx.Background = System.Windows.Media.Brushes.Transparent;
                // A name such as "txtBox_1" for Count 1.
                tbx.Name = "txtBox_" + Count;
                cc.IsHitTestVisible = true;

                ContextMenu tbm = new ContextMenu ();
                MenuItem mi = new MenuItem ();
                mi.Header = "Lösche TextBox";
                mi.Tag = Count;
                mi.Click += new System.Windows.RoutedEventHandler ( mi_Click );
                tbm.Items.Add ( mi );

                cc.ContextMenu = tbm;

                cc.Content = tbx;

                lstDynTb.Add ( cc );
                obsDynTextBox.Add ( tbx );

                StackPanel stackPanel = new StackPanel ();

                stackPanel.Children.Add ( cc );

                // Each call sets a new panel holding only this box as the whole content, so a box
                // from an earlier call remains in lstDynTb but is no longer shown there.
                _ucSlideShow.Content = stackPanel;
            }
            else
            {
                // With the main window as owner, the message shows over it.
                MessageBox.Show ( Application.Current.MainWindow, "Maximale Anzahl an Textboxen erreicht" );
            }
        }

        private void tbx_PreviewMouseLeftButtonDown ( object sender, MouseButtonEventArgs e )
        {
            TextBox tbx = (TextBox)sender;
            Convert.ToInt32(tbx.Tag);
            
        }

        private void mi_Click ( object sender, RoutedEventArgs e )
        {
            MenuItem mi = (MenuItem)sender;
            String toDel = mi.Tag.ToString();
        }

        /// <summary>
        /// Shows a text box of the project on slide Slide (0 is the background): position, size and
        /// text bound TwoWay to bp, font size, colour, weight and family through the bindings of dyn.
        /// Whenever these change the box, what it shows of them goes back into bp.
        /// </summary>
        public void AddDynTextBox(int Slide, BackgroundProp bp, DynTextBox dyn)
        {
            ContentControl cc = new ContentControl();
            TextBox tbx = new TextBox();
            cc.Style = dyn.CCStyle;
            cc.Tag = dyn.CCTag;
            cc.IsHitTestVisible = dyn.CCIsHitTestVisible;
            // Position and size are bound TwoWay to bp, so moving or resizing the control changes
            // bp.
            BindPlace(cc, bp);
            // The text box takes no clicks, so the whole box moves; a double click gives it the
            // keyboard for its text.
            cc.MouseDoubleClick += (s, e) => tbx.Focus();
            tbx.IsHitTestVisible = dyn.TbIsHitTestVisible;
            tbx.TextWrapping = dyn.TbWrapping;
            tbx.Background = dyn.TbBackground;
            tbx.BorderThickness = new Thickness(0);
            tbx.SetBinding(TextBox.TextProperty, new Binding("TbText") { Source = bp, Mode = BindingMode.TwoWay, UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
            // Fires only for bindings with NotifyOnTargetUpdated, which the loop below sets on the
            // four style bindings but not on the text. Font size is truncated, e.g. 16.7 gives 16.
            // A SolidColorBrush gives text such as "#FF008000".
            tbx.TargetUpdated += (s, e) =>
            {
                bp.TbFontSize = (int)tbx.FontSize;
                bp.TbFontWeight = tbx.FontWeight.ToString();
                bp.TbFontFamily = tbx.FontFamily.Source;
                bp.TbForeground = tbx.Foreground.ToString();
            };
            // The flag has to be set before SetBinding, so the first value transfer already raises
            // TargetUpdated. A Binding cannot be changed once it has been used, so each dyn's
            // bindings must not have been applied before.
            foreach (Binding b in new Binding[] { dyn.bFntSize, dyn.bForeground, dyn.bFontWeight, dyn.bFontType })
                b.NotifyOnTargetUpdated = true;
            tbx.SetBinding(TextBox.FontSizeProperty, dyn.bFntSize);
            tbx.SetBinding(TextBox.ForegroundProperty, dyn.bForeground);
            tbx.SetBinding(TextBox.FontWeightProperty, dyn.bFontWeight);
            tbx.SetBinding(TextBox.FontFamilyProperty, dyn.bFontType);
            // The border's brush is red but its thickness starts at 0. Only SetBorders makes it
            // show.
            cc.Content = new Border() { BorderBrush = Brushes.Red, Child = tbx };
            PutOnSlide(Slide, cc, lstDynTb, Operations.GetCurObsColTb(Slide, lstObsCCTb));
        }

        /// <summary>
        /// Shows a logo of the project on slide Slide (0 is the background): the picture from the
        /// Base64 in bl.Logo, position and size bound TwoWay to bl.
        /// </summary>
        public void AddDynLogo(int Slide, BackgroundLogo bl)
        {
            ContentControl cc = new ContentControl();
            // The picture is decoded from the Base64 text in bl.Logo.
            Image img = Operations.Base64ToImage(bl.Logo);
            // Logos always take the TemplateStyleOn style, while text boxes take dyn.CCStyle.
            cc.Style = (Style)FindResource("TemplateStyleOn");
            cc.Tag = bl.CCTag;
            BindPlace(cc, bl);
            // The image ignores the mouse, so the content control alone handles clicks and drags.
            img.IsHitTestVisible = false;
            cc.Content = new Border() { BorderBrush = Brushes.Red, Child = img };
            PutOnSlide(Slide, cc, lstImg, Operations.GetCurObsColImg(Slide, lstObsCCImg));
        }

        /// <summary>
        /// Position and size of a text box or logo, TwoWay to CCLeft, CCTop, CCWidth and CCHeight of
        /// its BackgroundProp or BackgroundLogo.
        /// </summary>
        private static void BindPlace(ContentControl cc, object Source)
        {
            // Source is any object with CCLeft, CCTop, CCWidth and CCHeight. TwoWay writes moves
            // and resizes of cc back into it.
            cc.SetBinding(Canvas.LeftProperty, new Binding("CCLeft") { Source = Source, Mode = BindingMode.TwoWay });
            cc.SetBinding(Canvas.TopProperty, new Binding("CCTop") { Source = Source, Mode = BindingMode.TwoWay });
            cc.SetBinding(FrameworkElement.WidthProperty, new Binding("CCWidth") { Source = Source, Mode = BindingMode.TwoWay });
            cc.SetBinding(FrameworkElement.HeightProperty, new Binding("CCHeight") { Source = Source, Mode = BindingMode.TwoWay });
        }

        /// <summary>
        /// Slide 0 puts cc on the background canvas and into BgList, any other slide on that slide's
        /// canvas and into SlList.
        /// </summary>
        private void PutOnSlide(int Slide, ContentControl cc, List<ContentControl> BgList, ObservableCollection<ContentControl> SlList)
        {
            // Slide 0 is the background. Its controls live in BgList and on _cvsBackground,
            // outside the per-slide lists.
            if (Slide == 0)
            {
                BgList.Add(cc);
                _cvsBackground.Children.Add(cc);
            }
            else
            {
                SlList.Add(cc);
                // Slide n uses the canvas Operations.GetCurCanvas picks from lstCvsSl, where slide
                // n is stored at n - 1.
                Operations.GetCurCanvas(Slide, lstCvsSl).Children.Add(cc);
            }
        }

        /// <summary>
        /// A new empty slide, as large as the display.
        /// </summary>
        public void AddSlide()
        {
            Canvas cvs = new Canvas();
            // With no Source, the bindings resolve against the canvas DataContext, which it
            // inherits only once ShowSlide puts it into the tree.
            cvs.SetBinding(FrameworkElement.WidthProperty, new Binding("Width"));
            cvs.SetBinding(FrameworkElement.HeightProperty, new Binding("Height"));
            // The three lists grow together, so the new slide's number is their new count, e.g. 3
            // after two slides.
            lstCvsSl.Add(cvs);
            lstObsCCTb.Add(new ObservableCollection<ContentControl>());
            lstObsCCImg.Add(new ObservableCollection<ContentControl>());
        }

        public void RemoveSlide(int Slide)
        {
            // Slide is 1-based. A Slide of 0 or above the count throws
            // ArgumentOutOfRangeException. Later slides shift down by one number.
            lstCvsSl.RemoveAt(Slide - 1);
            lstObsCCTb.RemoveAt(Slide - 1);
            lstObsCCImg.RemoveAt(Slide - 1);
        }

        /// <summary>
        /// Shows slide Slide in the slide show area; 0 shows none.
        /// </summary>
        public void ShowSlide(int Slide)
        {
            // The canvas becomes the content, so a slide canvas can be shown in only this one
            // place.
            _ucSlideShow.Content = Operations.GetCurCanvas(Slide, lstCvsSl);
        }

        /// <summary>
        /// Removes the text boxes, logos and slides shown, before another project is shown.
        /// </summary>
        public void ClearSlideShow()
        {
            // Only background controls sit on a canvas that outlives this call. Slide canvases are
            // dropped from the lists with their controls.
            foreach (ContentControl cc in lstDynTb.Concat(lstImg))
                _cvsBackground.Children.Remove(cc);
            lstDynTb.Clear();
            lstImg.Clear();
            lstCvsSl.Clear();
            lstObsCCTb.Clear();
            lstObsCCImg.Clear();
            // Takes any shown slide canvas or AddTextBox panel out of the slide show area.
            _ucSlideShow.Content = null;
        }

        /// <summary>
        /// Shows (On) or hides the thin border around the text boxes or (Logos) the logos of the
        /// background or (Slides) of all slides.
        /// </summary>
        public void SetBorders(bool Slides, bool Logos, bool On)
        {
            // Slides false, Logos false gives lstDynTb; false and true gives lstImg. Slides true
            // flattens every slide's collection in lstObsCCTb or lstObsCCImg. Each entry must have
            // a Border as content, as AddDynTextBox and AddDynLogo give. AddTextBox gives a bare
            // TextBox.
            IEnumerable<ContentControl> ccs = Slides ? (Logos ? lstObsCCImg : lstObsCCTb).SelectMany(c => c) : (Logos ? lstImg : lstDynTb);
            foreach (ContentControl cc in ccs)
                ((Border)cc.Content).BorderThickness = new Thickness(On ? 1 : 0);
        }

        private void _miFitToLeftArrow_Click ( object sender, RoutedEventArgs e )
        {
            // The right arrow takes the left arrow's height and width.
            Window1.weltadexProject.GridLayout.CanArrowRightHeight = Window1.weltadexProject.GridLayout.CanArrowLeftHeight;
            Window1.weltadexProject.GridLayout.CanArrowRightWidth = Window1.weltadexProject.GridLayout.CanArrowLeftWidth;
        }

        private void _miFitToRightArrow_Click ( object sender, RoutedEventArgs e )
        {
            // The left arrow takes the right arrow's height and width, and the int cast drops any
            // fraction, e.g. 40.7 gives 40.
            Window1.weltadexProject.GridLayout.CanArrowLeftHeight = (int)Window1.weltadexProject.GridLayout.CanArrowRightHeight;
            Window1.weltadexProject.GridLayout.CanArrowLeftWidth = (int)Window1.weltadexProject.GridLayout.CanArrowRightWidth;
        }

        private void _miPosToLeftArrow_Click ( object sender, RoutedEventArgs e )
        {
            // The right arrow takes the left arrow's position.
            Window1.weltadexProject.GridLayout.CanArrowRightPosX = Window1.weltadexProject.GridLayout.CanArrowLeftPosX;
            Window1.weltadexProject.GridLayout.CanArrowRightPosY = Window1.weltadexProject.GridLayout.CanArrowLeftPosY;
        }

        private void _miPosToRightArrow_Click ( object sender, RoutedEventArgs e )
        {
            // The left arrow takes the right arrow's position, truncated to whole units by the int
            // cast.
            Window1.weltadexProject.GridLayout.CanArrowLeftPosX = (int)(Window1.weltadexProject.GridLayout.CanArrowRightPosX);
            Window1.weltadexProject.GridLayout.CanArrowLeftPosY = (int)Window1.weltadexProject.GridLayout.CanArrowRightPosY;
        }
	}
}
