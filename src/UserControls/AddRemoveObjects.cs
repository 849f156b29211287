/*
 * A WPF window mirrors the visibility of five display objects in check boxes: the constructor
 * reads the states through TFTNew.GetObjectsStatesDelegate, and SetObjectStates sends the current
 * box states back through TFTNew.AddRemoveObjectsDelegate, both using one five-element order.
 * DoorState only loads its markup.
 */
using System.Windows;
using System.Windows.Controls;



namespace IxleTec.UserControls
{
    public partial class AddRemoveObjects : Window
    {

        public AddRemoveObjects()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates the check box fields written here.
            SetCheckBoxes(GetObjectStates());
        }

        /// <summary>
        /// The check boxes apply their states as they are clicked; OK only closes.
        /// </summary>
        private void button1_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        public bool[] GetCheckBoxStates()

        {

            // Order is left arrow, right arrow, floor designation, floor text, event text;
            // IsChecked.Value throws if a box is indeterminate.
            return (new bool[] { 
                  _chbArrowLeft.IsChecked.Value 
                , _chbArrowRight.IsChecked.Value 
                , _chbFloorDesignation.IsChecked.Value 
                , _chbFloorText.IsChecked.Value 
                , _chbEventText.IsChecked.Value });

        }


        public void SetCheckBoxes(bool[] VisibleState)
        {
            // Uses the same order; an array shorter than five throws, extra elements are ignored.
            _chbArrowLeft.IsChecked = VisibleState[0];
            _chbArrowRight.IsChecked = VisibleState[1];
            _chbFloorDesignation.IsChecked = VisibleState[2];
            _chbFloorText.IsChecked = VisibleState[3];
            _chbEventText.IsChecked = VisibleState[4];
   
        }

        public void SetObjectStates(object sender, RoutedEventArgs e)
        {
            TFTNew.AddRemoveObjectsDelegate(GetCheckBoxStates());

        }

        public bool[] GetObjectStates()
        {

            return TFTNew.GetObjectsStatesDelegate();

        }

    }





    public partial class DoorState : UserControl
    {

  
        public DoorState()
        {
            InitializeComponent();
  
            
        }

    }


}
