/*
 * Defines bindable records for text boxes and logos, each with a CC position and size, and the
 * observable collections that hold them, including collections of collections. BackgroundProp adds
 * text settings to the position and size. Of its properties, only the string text settings raise
 * PropertyChanged. The CC values, TbFontSize and every BackgroundLogo property change without
 * notice. BackgroundPropCollection adds parameterless add-at-end and remove-from-end helpers that
 * show errors in a message box and do not throw.
 */
using System;
using System.ComponentModel;
using System.Windows;

namespace IxleTec
{
    #region Public Class BackgroundProp

    public class BackgroundProp : INotifyPropertyChanged
    {
        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;
        public void OnPropertyChanged(string PropertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(PropertyName));
            }
        }

        #endregion

        #region var

        /// <summary>
        /// The CC values raise no change event. Defaults put a 20 by 20 box at left 10, top 100,
        /// with CCTag 0.
        /// </summary>
        private int _CCHeight = 20;
        public int CCHeight
        {
            get { return _CCHeight; }
            set { _CCHeight = value; }
        }

        private int _CCWidth = 20;
        public int CCWidth
        {
            get { return _CCWidth; }
            set { _CCWidth = value; }
        }

        private int _CCLeft = 10;
        public int CCLeft
        {
            get { return _CCLeft; }
            set { _CCLeft = value; }
        }

        private int _CCTop = 100;
        public int CCTop
        {
            get { return _CCTop; }
            set { _CCTop = value; }
        }

        private int _CCTag;
        public int CCTag
        {
            get { return _CCTag; }
            set { _CCTag = value; }
        }
        /// <summary>
        /// Unlike the other Tb properties, the font size raises no change event.
        /// </summary>
        private int _TbFontSize = 72;
        public int TbFontSize
        {
            get { return _TbFontSize; }
            set { _TbFontSize = value; }
        }

        /// <summary>
        /// TbText starts empty, while weight, family and foreground start null. All are kept as
        /// strings, and this class never converts them.
        /// </summary>
        private string _TbText = "";
        public string TbText
        {
            get { return _TbText; }
            set 
            { 
                _TbText = value;
                OnPropertyChanged("TbText");
            }
        }

        private string _TbFontWeight;
        public string TbFontWeight
        {
            get { return _TbFontWeight; }
            set
            {
                _TbFontWeight = value;
                OnPropertyChanged("TbFontWeight");
            }
        }

        private string _TbFontFamily;
        public string TbFontFamily
        {
            get { return _TbFontFamily; }
            set 
            {
                _TbFontFamily = value;
                OnPropertyChanged("TbFontFamily");
            }
        }

        private string _TbForeground;
        public string TbForeground
        {
            get { return _TbForeground; }
            set 
            {
                _TbForeground = value;
                OnPropertyChanged("TbForeground");
            }
        }

        #endregion

        #region Constructors

        public BackgroundProp()
            : base()
        {

        }

        /// <summary>
        /// Takes top before left, unlike the order the properties are declared in. Every position
        /// argument is an int, so the compiler cannot catch a swapped top and left.
        /// </summary>
        public BackgroundProp(  int ccheight, 
                                int ccwidth,
                                int cctop,
                                int ccleft,
                                int ccTag,
                                int tbfontsize,
                                string tbText,
                                string tbfontweight,
                                string tbfontfamily,
                                string tbforeground)
            : base()
        {
            this.CCHeight = ccheight;
            this.CCWidth = ccwidth;
            this.CCTop = cctop;
            this.CCLeft = ccleft;
            this.CCTag = ccTag;
            this.TbFontSize = tbfontsize;
            // These setters raise events, but the new object has no subscribers yet.
            this.TbText = tbText;
            this.TbFontWeight = tbfontweight;
            this.TbFontFamily = tbfontfamily;
            this.TbForeground = tbforeground;
        }
        #endregion
    } // End public class BackgroundProp : INotifyPropertyChanged

    public class BackgroundPropCollection : System.Collections.ObjectModel.ObservableCollection<BackgroundProp>
    {
        public BackgroundPropCollection()
            : base()
        {
        }

        #region Methodes

        /// <summary>
        /// A parameterless overload next to the inherited Add(BackgroundProp). The body calls the
        /// inherited one with a row holding default values, and ObservableCollection announces that
        /// row through CollectionChanged.
        /// </summary>
        public new void Add()
        {
            try
            {
                this.Add(new BackgroundProp());
            }
            catch (Exception e)
            {
                // The error is shown in a message box owned by the main window and is not
                // rethrown.
                MessageBox.Show(Application.Current.MainWindow, e.Message + " in AddRow() in BackgroundPropCollection");
            }
        }

        public void Delete()
        {
            try
            {
                // On an empty list the index is -1, so RemoveAt throws
                // ArgumentOutOfRangeException. The catch shows it, and the list stays as it was.
                this.RemoveAt(this.Count - 1);
            }
            catch (Exception e)
            {
                MessageBox.Show(Application.Current.MainWindow, e.Message + " in DeleteRow() in BackgroundPropCollection");
            }
        }
        #endregion
        
    } // End public class BackgroundPropCollection

    #endregion Public Class BackgroundProp

    #region Public Class BackgroundLogo

    /// <summary>
    /// Its auto-properties raise no events. OnPropertyChanged is public so that callers can raise
    /// one themselves.
    /// </summary>
    public class BackgroundLogo : INotifyPropertyChanged
    {
        #region Var

        public int CCHeight { get; set; }
        public int CCWidth { get; set; }
        public int CCLeft { get; set; }
        public int CCTop { get; set; }
        public int CCTag { get; set; }
        public string Logo { get; set; }

        #endregion

        #region Constructors

        public BackgroundLogo()
            : base()
        {
        }

        /// <summary>
        /// Takes the same top-before-left order as BackgroundProp.
        /// </summary>
        public BackgroundLogo(int ccheight, 
                                int ccwidth,
                                int cctop,
                                int ccleft,
                                int ccTag,
                                string logo)
            : base()
        {
            this.CCHeight = ccheight;
            this.CCWidth = ccwidth;
            this.CCTop = cctop;
            this.CCLeft = ccleft;
            this.CCTag = ccTag;
            this.Logo = logo;
        }

        #endregion

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;
        public void OnPropertyChanged(string PropertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(PropertyName));
            }
        }

        #endregion
    } // End public class BackgroundLogo : INotifyPropertyChanged

    public class BackgroundLogoCollection : System.Collections.ObjectModel.ObservableCollection<BackgroundLogo>
    {
        public BackgroundLogoCollection()
            : base()
        {
        }
        
    } // End public class BackgroundLogoCollection

    #endregion Public Class BackgroundLogo

    #region Public Class TextBoxSlideShowCollection

    /// <summary>
    /// Each instance is its own list of BackgroundProp rows.
    /// </summary>
    public class TextBoxSlideShowCollection : System.Collections.ObjectModel.ObservableCollection<BackgroundProp>
    {
        #region public methodes

        public TextBoxSlideShowCollection()
            : base()
        {
        }
        #endregion
    }

    /// <summary>
    /// The outer collection raises CollectionChanged only when inner collections are added or
    /// removed, not when a row changes inside one of them.
    /// </summary>
    public class TextBoxSlideShowCollections : System.Collections.ObjectModel.ObservableCollection<TextBoxSlideShowCollection>
    {
        #region public methodes

        public TextBoxSlideShowCollections()
            : base()
        {
        }
        #endregion
    }
    #endregion

    #region Public Class ImageSlideShowCollection

    public class ImageSlideShowCollection : System.Collections.ObjectModel.ObservableCollection<BackgroundLogo>
    {
        #region public methodes

        public ImageSlideShowCollection()
            : base()
        {
        }
        #endregion
    }

    /// <summary>
    /// Nested the same way as TextBoxSlideShowCollections, but over BackgroundLogo rows.
    /// </summary>
    public class ImageSlideShowCollections : System.Collections.ObjectModel.ObservableCollection<ImageSlideShowCollection>
    {
        #region public methodes

        public ImageSlideShowCollections()
            : base()
        {
        }
        #endregion
    }

    #endregion

} // End namespace IxleTec
