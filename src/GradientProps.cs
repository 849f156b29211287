using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Media;

namespace IxleTec
{
    #region Public Classes

    /// <summary>
    /// Colours of a stroke or fill, held as WPF colour names so they serialize as plain text.
    /// With GradientTyp None only Color1 is used.
    /// </summary>
    public class GradientProps : INotifyPropertyChanged, ICloneable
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

        #region Public Methodes

        /// <summary>
        /// A new object with the same values; later changes to either one do not reach the other.
        /// </summary>
        public object Clone()
        {
            return new GradientProps() { Color1 = this.Color1, Color2 = this.Color2, GradientTyp = this.GradientTyp };
        }

        #endregion

        #region props

        private string _Color1 = "Black";
        public string Color1
        {
            get { return _Color1; }
            set 
            {
                _Color1 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Color1"));
                OnPropertyChanged(new PropertyChangedEventArgs("Brush"));
            }
        }

        private string _Color2 = "White";
        public string Color2
        {
            get { return _Color2; }
            set 
            {
                _Color2 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Color2"));
                OnPropertyChanged(new PropertyChangedEventArgs("Brush"));
            }
        }

        private TGradientTyp _GradientTyp = TGradientTyp.None;
        public TGradientTyp GradientTyp
        {
            get { return _GradientTyp; }
            set 
            {
                _GradientTyp = value;
                OnPropertyChanged(new PropertyChangedEventArgs("GradientTyp"));
                OnPropertyChanged(new PropertyChangedEventArgs("Brush"));
            }
        }


        /// <summary>
        /// The brush the canvas paints with: Color1 alone with None, else Color1 to Color2 from left to
        /// right (Horizontal), from top to bottom (Vertical) or from the centre out (Radial). Read only,
        /// so it is not written to the project file.
        /// </summary>
        public Brush Brush
        {
            get
            {
                Color c1 = (Color)ColorConverter.ConvertFromString(_Color1);
                Color c2 = (Color)ColorConverter.ConvertFromString(_Color2);
                switch (_GradientTyp)
                {
                    case TGradientTyp.Horizontal:
                        return new LinearGradientBrush(c1, c2, new Point(0, 0.5), new Point(1, 0.5));
                    case TGradientTyp.Vertical:
                        return new LinearGradientBrush(c1, c2, new Point(0.5, 0), new Point(0.5, 1));
                    case TGradientTyp.Radial:
                        return new RadialGradientBrush(c1, c2);
                    default:
                        return new SolidColorBrush(c1);
                }
            }
        }
        #endregion

    } // End public class GradientProps

    #endregion

    #region Public Enums

    /// <summary>
    /// None is a plain Color1 brush; the others run from Color1 to Color2.
    /// </summary>
    public enum TGradientTyp
    {
        None,
        Horizontal,
        Vertical,
        Radial
    }

    #endregion
}
