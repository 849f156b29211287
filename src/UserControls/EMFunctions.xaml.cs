/*
 * Shows the project's car data and safety advice through bindings to the DataContext, with each
 * block shown or hidden by a boolean flag, and shows the BW and BS event pictures. The constructor
 * first builds the named elements, then creates the bindings in code and adds the instance to a
 * static delegate, so outside code can switch the layout between horizontal and vertical. The four
 * menu handlers copy the position or size of one picture area onto the other in
 * Window1.eazProject.GridLayout. SetHorDesign and SetVerDesign move the same named elements
 * between grid rows and change their margins, alignment and text box height.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Resources;

namespace IxleTec.UserControls
{
    public partial class EMFunctions
    {
        /// <summary>
        /// Shared by every instance. Invoking it once with an orientation string runs
        /// SetDesignByOrientation on each instance that has added itself. It is null until the
        /// first instance is constructed.
        /// </summary>
        public static FuncDelegate SetDesignByOrientationDelegate;
        public delegate void FuncDelegate(string Orientation);
        
        public EMFunctions()
        {
            InitializeComponent();
            // Each new instance adds its own handler, so one call to the delegate lays out every
            // created panel.
            SetDesignByOrientationDelegate += SetDesignByOrientation;
            // Must follow InitializeComponent, because textBox1, Stack and the other named fields
            // are only set by it and are null before.
            SetBindings();
        }

        /// <summary>
        /// The car's data and safety advice of the project (the DataContext), each shown by its
        /// ...Visible flag, and the "please wait"/"please speak" pictures from EbtImagePath.
        /// </summary>
        private void SetBindings()
        {
            // One converter serves all visibility bindings: true gives Visible and false gives
            // Collapsed, which frees the hidden block's space in the grid.
            BooleanToVisibilityConverter boolToVis = new BooleanToVisibilityConverter();
            textBox1.SetBinding(TextBox.TextProperty, "MaxPersons");
            Stack.SetBinding(VisibilityProperty, new Binding("MaxPersonsVisible") { Converter = boolToVis });
            tbWeight.SetBinding(TextBox.TextProperty, "MaxWeight");
            stpWeight.SetBinding(VisibilityProperty, new Binding("MaxWeightVisible") { Converter = boolToVis });
            textBox3.SetBinding(TextBox.TextProperty, "Manufacturer");
            // Here the text box itself is hidden. For MaxPersons and MaxWeight the surrounding
            // panel is hidden instead.
            textBox3.SetBinding(VisibilityProperty, new Binding("ManufacturerIsVisible") { Converter = boolToVis });
            textBox5.SetBinding(TextBox.TextProperty, "FabrikNr");
            textBox5.SetBinding(VisibilityProperty, new Binding("FabrikNrIsVisible") { Converter = boolToVis });
            textBox6.SetBinding(TextBox.TextProperty, "YearOfConstruction");
            textBox6.SetBinding(VisibilityProperty, new Binding("ConstructionVisible") { Converter = boolToVis });
            textBox7.SetBinding(TextBox.TextProperty, "YaerOfReconstruction");
            textBox7.SetBinding(VisibilityProperty, new Binding("ReconstructionVisible") { Converter = boolToVis });
            // Each advice with its other-language line below it.
            MultiBinding advice1 = new MultiBinding { StringFormat = "{0}\n{1}", Mode = BindingMode.OneWay };
            advice1.Bindings.Add(new Binding("SecurityAdvice_1"));
            advice1.Bindings.Add(new Binding("SecurityAdvice_1a"));
            textBox9.SetBinding(TextBox.TextProperty, advice1);
            // The visibility of stpConstruction, which the design methods move as one block,
            // follows SecurityAdvice_1Visible rather than ConstructionVisible.
            stpConstruction.SetBinding(VisibilityProperty, new Binding("SecurityAdvice_1Visible") { Converter = boolToVis });
            // OneWay is needed because TextBox.Text binds two-way by default, and a formatted
            // MultiBinding with no converter cannot split the edited text back into its two
            // properties. For example, "A" and "B" show as "A" on one line and "B" below it.
            MultiBinding advice2 = new MultiBinding { StringFormat = "{0}\n{1}", Mode = BindingMode.OneWay };
            advice2.Bindings.Add(new Binding("SecurityAdvice_2"));
            advice2.Bindings.Add(new Binding("SecurityAdvice_2a"));
            tbSecAd2.SetBinding(TextBox.TextProperty, advice2);
            grdEmText.SetBinding(VisibilityProperty, new Binding("SecurityAdvice_2Visible") { Converter = boolToVis });

            // The converter gives the picture's path as text; the Image reads it through Tag.
            imgBitteWarten.SetBinding(TagProperty, new Binding("bwImage") { Converter = new Converters.EventImageToFullPathConverter() });
            // Source reads the element's own Tag. When the binding assigns the converter's path
            // string to Source, it is turned into an image.
            imgBitteWarten.SetBinding(Image.SourceProperty, new Binding("Tag") { RelativeSource = RelativeSource.Self });
            imgBitteSprechen.SetBinding(TagProperty, new Binding("bsImage") { Converter = new Converters.EventImageToFullPathConverter() });
            imgBitteSprechen.SetBinding(Image.SourceProperty, new Binding("Tag") { RelativeSource = RelativeSource.Self });
        }

        #region Funktionen für EM
        private void _miPosToBS_Click(object sender, RoutedEventArgs e)
        {
            // Puts the BW area at the BS area's X and Y. The BS values are left unchanged.
            Window1.eazProject.GridLayout.CanBWPosX = Window1.eazProject.GridLayout.CanBSPosX;
            Window1.eazProject.GridLayout.CanBWPosY = Window1.eazProject.GridLayout.CanBSPosY;
        }

        /// <summary>
        /// Gives the BW area the BS area's height and width. Position is not touched.
        /// </summary>
        private void _miFitToBS_Click(object sender, RoutedEventArgs e)
        {
            Window1.eazProject.GridLayout.CanBWHeight = Window1.eazProject.GridLayout.CanBSHeight;
            Window1.eazProject.GridLayout.CanBWWidth = Window1.eazProject.GridLayout.CanBSWidth;
        }

        /// <summary>
        /// The reverse of the BW handler: the BS area takes the BW area's position.
        /// </summary>
        private void _miPosToBW_Click(object sender, RoutedEventArgs e)
        {
            Window1.eazProject.GridLayout.CanBSPosX = Window1.eazProject.GridLayout.CanBWPosX;
            Window1.eazProject.GridLayout.CanBSPosY = Window1.eazProject.GridLayout.CanBWPosY;
        }

        /// <summary>
        /// The BS area takes the BW area's size.
        /// </summary>
        private void _miFitToBW_Click(object sender, RoutedEventArgs e)
        {
            Window1.eazProject.GridLayout.CanBSHeight = Window1.eazProject.GridLayout.CanBWHeight;
            Window1.eazProject.GridLayout.CanBSWidth = Window1.eazProject.GridLayout.CanBWWidth;
        }


        /// <summary>
        /// Vertical layout puts one block per row: weight in row 1, manufacturer in row 2,
        /// construction in row 3, the bell centred in row 5 and the advice grid in row 6. The
        /// second advice box is 100 high and wraps.
        /// </summary>
        public void SetVerDesign()
        {
            stpWeight.SetValue(Grid.RowProperty, 1);
            stpWeight.Margin = new Thickness(0, 0, 0, 0);

            stpManuAndFab.SetValue(Grid.RowProperty, 2);
            stpConstruction.SetValue(Grid.RowProperty, 3);
            imgBell.SetValue(Grid.RowProperty, 5);
            imgBell.SetValue(HorizontalAlignmentProperty, HorizontalAlignment.Center);
            grdEmText.SetValue(Grid.RowProperty, 6);
            grdEmText.Margin = new Thickness(0, 0, 0, 0);
            tbSecAd2.Height = 100;
            tbSecAd2.TextWrapping = TextWrapping.Wrap;
        }

        public void SetHorDesign()
        {
            stpWeight.SetValue(Grid.RowProperty, 0);
            // Weight shares row 0 and is offset 250 to the right.
            stpWeight.Margin = new Thickness(250, 0, 0, 0);

            stpManuAndFab.SetValue(Grid.RowProperty, 1);
            stpConstruction.SetValue(Grid.RowProperty, 2);
            // Row 3 with left alignment is the default, and the HasEazTft210 branch below can
            // override it.
            imgBell.SetValue(Grid.RowProperty, 3);
            imgBell.SetValue(HorizontalAlignmentProperty, HorizontalAlignment.Left);

            // When HasEazTft210 is true, the bell and the advice grid go back to their vertical
            // positions, rows 5 and 6. Otherwise the advice grid sits in row 4 with a 100 left
            // margin.
            switch (Window1.eazProject.HasEazTft210)
            {
                case true:
                    imgBell.SetValue(Grid.RowProperty, 5);
                    imgBell.SetValue(HorizontalAlignmentProperty, HorizontalAlignment.Center);
                    grdEmText.SetValue(Grid.RowProperty, 6);
                    grdEmText.Margin = new Thickness(0, 0, 0, 0);
                    break;
                default:
                    grdEmText.SetValue(Grid.RowProperty, 4);
                    grdEmText.Margin = new Thickness(100, 0, 0, 0);
                    break;
            }
            // The horizontal layout keeps the second advice on one 48-high line, so long text is
            // cut off rather than wrapped.
            tbSecAd2.Height = 48;
            tbSecAd2.TextWrapping = TextWrapping.NoWrap;
        }

        public void SetDesignByOrientation(string Orientation)
        {
            // The comparison is exact and case-sensitive. "horizontal", null or any other value
            // gives the vertical layout.
            if (Orientation == "Horizontal") SetHorDesign();
            else
                SetVerDesign();
        }
        #endregion
    }
}
