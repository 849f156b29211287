using System.ComponentModel;

namespace IxleTec
{
    #region Public Classes

    /// <summary>
    /// How the date of the Normal event text is written, and where date and time stand.
    /// </summary>
    public class DateTimeProps : INotifyPropertyChanged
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

        #region Public Methodes

        private static readonly string[] MonthNames = { "Januar", "Februar", "März", "April", "Mai", "Juni", "Juli", "August", "September", "Oktober", "November", "Dezember" };
        private static readonly string[] MonthNames2 = { "January", "February", "March", "April", "May", "June", "July", "August", "September", "October", "November", "December" };

        /// <summary>
        /// German name of month 1 to 12, used for TDateTimeFormat.German.
        /// </summary>
        public string GetMonthName(int month)
        {
            return MonthNames[month - 1];
        }

        /// <summary>
        /// English name of month 1 to 12, used for TDateTimeFormat.English.
        /// </summary>
        public string GetMonthName2(int month)
        {
            return MonthNames2[month - 1];
        }

        #endregion

        #region Props
        private TDateTimeFormat _Format = TDateTimeFormat.German;
        public TDateTimeFormat Format
        {
            get { return _Format; }
            set { _Format = value; OnPropertyChanged("Format"); }
        }

        private int _Date_FixMarginLeft = 0;
        public int Date_FixMarginLeft
        {
            get { return _Date_FixMarginLeft; }
            set { _Date_FixMarginLeft = value; OnPropertyChanged("Date_FixMarginLeft"); }
        }

        /// <summary>
        /// Files of the old format get the date's margin plus 340 on loading.
        /// </summary>
        private int _Time_FixMarginLeft = 340;
        public int Time_FixMarginLeft
        {
            get { return _Time_FixMarginLeft; }
            set { _Time_FixMarginLeft = value; OnPropertyChanged("Time_FixMarginLeft"); }
        }
        #endregion

    } // End public class DateTimeProps

    #endregion

    #region Public Enums

    /// <summary>
    /// German: "dd Monat yyyy"; English: "Month dd yyyy".
    /// </summary>
    public enum TDateTimeFormat
    {
        German,
        English
    }

    #endregion
}
