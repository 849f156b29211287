using System.ComponentModel;

namespace IxleTec
{
    #region Public Classes

    /// <summary>
    /// Drop shadow settings of a project; a new object holds the defaults.
    /// </summary>
    public class ShadowProps : INotifyPropertyChanged
    {
        #region Props

        /// <summary>
        /// Colour name as in Colors, chosen in cbShadowColors.
        /// </summary>
        private string _Color = "Black";
        public string Color
        {
            get { return _Color; }
            set { _Color = value; OnPropertyChanged(new PropertyChangedEventArgs("Color")); }
        }

        #endregion

        #region event handling

        public event PropertyChangedEventHandler PropertyChanged;
        public void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, e);
            }
        }

        #endregion

    } // End public class ShadowProps

    /// <summary>
    /// Bevel settings of a project. No member is read yet.
    /// </summary>
    public class BevelProps : INotifyPropertyChanged
    {
        #region event handling

        public event PropertyChangedEventHandler PropertyChanged;
        public void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, e);
            }
        }

        #endregion

    } // End public class BevelProps

    #endregion

    #region Public Enums

    /// <summary>
    /// Where an arrow is drawn: in the left or right arrow area, or over the whole display.
    /// Left is the value of a new ArrowProps. The names are also parsed from XAML converter
    /// parameters.
    /// </summary>
    public enum TArrowPos
    {
        Left,
        Right,
        FullArea
    }

    /// <summary>
    /// Blinking of an event text; None is the value of a new EventBasedText.
    /// </summary>
    public enum TTextBlinkAttribute
    {
        None,
        Slow,
        Fast
    }

    #endregion
}
