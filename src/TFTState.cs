using System.ComponentModel;
using System.Windows;

namespace IxleTec
{
    #region Public Classes

    /// <summary>
    /// What the editor currently shows or has selected. Not saved with the project.
    /// </summary>
    public class TFTState : INotifyPropertyChanged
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
        private ArrowProps _CurrentArrow;
        public ArrowProps CurrentArrow
        {
            get { return _CurrentArrow; }
            set { _CurrentArrow = value; OnPropertyChanged("CurrentArrow"); }
        }

        private EventBasedText _CurrentEbt;
        public EventBasedText CurrentEbt
        {
            get { return _CurrentEbt; }
            set { _CurrentEbt = value; OnPropertyChanged("CurrentEbt"); }
        }

        private int _CurrentEbtTextPart;
        /// <summary>
        /// Part of CurrentEbt the preview shows, set by sliderEBT_TextSelector: the index
        /// EbtSubStringConverter takes as its second value (0 and 1 the parts of Text1, 2 on those of Text2).
        /// </summary>
        public int CurrentEbtTextPart
        {
            get { return _CurrentEbtTextPart; }
            set { _CurrentEbtTextPart = value; OnPropertyChanged("CurrentEbtTextPart"); }
        }

        private string _CurrentCommentText = "";
        public string CurrentCommentText
        {
            get { return _CurrentCommentText; }
            set { _CurrentCommentText = value; OnPropertyChanged("CurrentCommentText"); }
        }

        private string _CurrentFloorText1 = "";
        public string CurrentFloorText1
        {
            get { return _CurrentFloorText1; }
            set { _CurrentFloorText1 = value; OnPropertyChanged("CurrentFloorText1"); }
        }

        private string _CurrentFloorText2 = "";
        public string CurrentFloorText2
        {
            get { return _CurrentFloorText2; }
            set { _CurrentFloorText2 = value; OnPropertyChanged("CurrentFloorText2"); }
        }

        private bool _ForegroundVisible = true;
        public bool ForegroundVisible
        {
            get { return _ForegroundVisible; }
            set { _ForegroundVisible = value; OnPropertyChanged("ForegroundVisible"); }
        }

        private Visibility _VisArrowRechts = Visibility.Visible;
        /// <summary>
        /// Collapsed when the right arrow area is not shown.
        /// </summary>
        public Visibility VisArrowRechts
        {
            get { return _VisArrowRechts; }
            set { _VisArrowRechts = value; OnPropertyChanged("VisArrowRechts"); }
        }
        #endregion

    } // End public class TFTState

    #endregion
}
