using System.Windows;
using System.Windows.Controls;
using System.Windows.Resources;

namespace IxleTec.UserControls
{
    public partial class EMFunctions
    {
        /// <summary>
        /// Static and shared by every instance. Each constructor adds its own handler, so one
        /// invocation re-lays out every EMFunctions constructed so far. It stays null until the
        /// first instance exists.
        /// </summary>
        public static FuncDelegate SetDesignByOrientationDelegate;
        public delegate void FuncDelegate(string Orientation);
        
        public EMFunctions()
        {
            InitializeComponent();
            // Subscribed after InitializeComponent so the named elements exist when a call
            // arrives.
            SetDesignByOrientationDelegate += SetDesignByOrientation;
        }

        #region Funktionen für EM
        /// <summary>
        /// Copies through the project GridLayout rather than the canvases; only the position
        /// changes.
        /// </summary>
        private void _miPosToBS_Click(object sender, RoutedEventArgs e)
        {
            Window1.eazProject.GridLayout.CanBWPosX = Window1.eazProject.GridLayout.CanBSPosX;
            Window1.eazProject.GridLayout.CanBWPosY = Window1.eazProject.GridLayout.CanBSPosY;
        }

        /// <summary>
        /// Copies only the size; the position is kept.
        /// </summary>
        private void _miFitToBS_Click(object sender, RoutedEventArgs e)
        {
            Window1.eazProject.GridLayout.CanBWHeight = Window1.eazProject.GridLayout.CanBSHeight;
            Window1.eazProject.GridLayout.CanBWWidth = Window1.eazProject.GridLayout.CanBSWidth;
        }

        private void _miPosToBW_Click(object sender, RoutedEventArgs e)
        {
            Window1.eazProject.GridLayout.CanBSPosX = Window1.eazProject.GridLayout.CanBWPosX;
            Window1.eazProject.GridLayout.CanBSPosY = Window1.eazProject.GridLayout.CanBWPosY;
        }

        private void _miFitToBW_Click(object sender, RoutedEventArgs e)
        {
            Window1.eazProject.GridLayout.CanBSHeight = Window1.eazProject.GridLayout.CanBWHeight;
            Window1.eazProject.GridLayout.CanBSWidth = Window1.eazProject.GridLayout.CanBWWidth;
        }


        /// <summary>
        /// Must reset every property that SetHorDesign changes (row, margin, alignment, height,
        /// wrapping), because both layouts reuse the same elements. Row 4 stays empty here.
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

        /// <summary>
        /// Stack and stpWeight share row 0. The 250 left margin keeps the weight panel beside the
        /// first panel instead of on top of it.
        /// </summary>
        public void SetHorDesign()
        {
            stpWeight.SetValue(Grid.RowProperty, 0);
            stpWeight.Margin = new Thickness(250, 0, 0, 0);

            stpManuAndFab.SetValue(Grid.RowProperty, 1);
            stpConstruction.SetValue(Grid.RowProperty, 2);
            imgBell.SetValue(Grid.RowProperty, 3);
            imgBell.SetValue(HorizontalAlignmentProperty, HorizontalAlignment.Left);

            // With HasEazTft210 the bell and text go back to their vertical rows 5 and 6.
            // Otherwise the text takes row 4 with a 100 left margin and the bell stays in row 3.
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
            // The 48 height without wrapping applies in both branches, including HasEazTft210.
            tbSecAd2.Height = 48;
            tbSecAd2.TextWrapping = TextWrapping.NoWrap;
        }

        /// <summary>
        /// Only the exact, case-sensitive string "Horizontal" selects the horizontal layout;
        /// anything else, null included, gives the vertical one.
        /// </summary>
        public void SetDesignByOrientation(string Orientation)
        {
            if (Orientation == "Horizontal") SetHorDesign();
            else
                SetVerDesign();
        }
        #endregion
    }
}
