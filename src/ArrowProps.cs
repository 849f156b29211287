/*
 * Holds the drawing settings of one arrow for WPF data binding and XML persistence. ArrowData is
 * worked out from ArrowName on each read: it comes from CustomArrowData or from a PathGeometry
 * resource of the running application. Most setters store the value and raise PropertyChanged with
 * the property's name. CustomArrowData and the two gradient properties raise nothing, and ArrowPos
 * raises only when it accepts the value. Clone copies through an XML round trip, so the copy holds
 * only what XmlSerializer writes and reads back.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Windows;
using System.Windows.Media;
using System.IO;
using System.Xml.Serialization;

namespace IxleTec
{
    #region Public Classes

    [Serializable]
    public class ArrowProps : INotifyPropertyChanged, ICloneable
    {
        #region Public vars

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Public, so outside code can raise a change for a property whose setter raises none. The
        /// null check skips the call while nothing is subscribed; without it the call would throw
        /// NullReferenceException.
        /// </summary>
        public void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, e);
            }
        }

        /// <summary>
        /// Positions that the ArrowPos setter refuses. XmlIgnore keeps this array out of saved XML
        /// and out of Clone, so a clone starts with the empty array and accepts every position.
        /// </summary>
        [XmlIgnore]
        public TArrowPos[] DeniedPositions = new TArrowPos[] { };

        #endregion

        #region Constructors

        public ArrowProps()
            : base()
        {

        }

        #endregion

        #region Public Methodes

        // Custom clone becouse of ItemResource Arrow off TArrowCanvas.Direction is not cloned
        public object Clone() 
        { 
            using (MemoryStream memStream = new MemoryStream()) 
            { 
                XmlSerializer serializer = new XmlSerializer(typeof(ArrowProps));
                serializer.Serialize(memStream, this); 
                // Rewinds the stream after writing. Without this, Deserialize would start reading
                // at the end of the stream.
                memStream.Position = 0; 
                // Returns a new instance. It has no event subscribers, and its get-only ArrowData
                // is not written but worked out again from the copied ArrowName.
                return serializer.Deserialize(memStream) as ArrowProps;
            } 
        }

        #endregion

        #region props

        private string _ArrowName = "Arrow1_Up";
        public string ArrowName
        {
            get { return _ArrowName; }
            set 
            { 
                _ArrowName = value;
                OnPropertyChanged(new PropertyChangedEventArgs("ArrowName"));
                // ArrowData is derived from ArrowName, so bindings to ArrowData are also told to
                // read it again.
                OnPropertyChanged(new PropertyChangedEventArgs("ArrowData"));
            }
        }

        private string _CustomArrowData;
        public string CustomArrowData
        {
            get { return _CustomArrowData; }
            set 
            {
                // Raises no change event, not even for ArrowData, which returns this value while
                // ArrowName is Arrow6_Up.
                _CustomArrowData = value;
            }
        }

        public string ArrowData
        {
            get 
            {
                if (_ArrowName == "Arrow6_Up")
                {
                    return CustomArrowData;
                }
                else if (Application.Current.TryFindResource(_ArrowName) != null)
                {
                    // Casts the resource to PathGeometry and turns its figures into path markup
                    // text, with every semicolon replaced by a comma. A resource of another type
                    // makes the cast throw InvalidCastException.
                    return ((PathGeometry)Application.Current.FindResource(_ArrowName)).Figures.ToString().Replace(';', ',');
                }
                else
                {
                    // Removes every "_L" and "_R" anywhere in the name and looks that up;
                    // "Arrow2_Up_L" becomes "Arrow2_Up". If this name is missing too, FindResource
                    // throws.
                    return ((PathGeometry)Application.Current.FindResource(_ArrowName.Replace("_L","").Replace("_R",""))).Figures.ToString().Replace(';', ',');
                }
            }
        }

        private int _StrokeWidth = 2;
        public int StrokeWidth
        {
            get { return _StrokeWidth; }
            set 
            { 
                _StrokeWidth = value;
                OnPropertyChanged(new PropertyChangedEventArgs("StrokeWidth"));
            }
        }

        private PenLineJoin _StrokeLineJoin = PenLineJoin.Round;
        public PenLineJoin StrokeLineJoin
        {
            get { return _StrokeLineJoin; }
            set 
            { 
                _StrokeLineJoin = value;
                OnPropertyChanged(new PropertyChangedEventArgs("StrokeLineJoin"));
            }
        }

        private GradientProps _StrokeGradient = new GradientProps();
        public GradientProps StrokeGradient
        {
            get { return _StrokeGradient; }
            set 
            {
                _StrokeGradient = value; 
            }
        }

        private GradientProps _FillGradient = new GradientProps();
        public GradientProps FillGradient
        {
            get { return _FillGradient; }
            set 
            { 
                _FillGradient = value;
            }
        }

        private bool _HasBevel = true;
        public bool HasBevel
        {
            get { return _HasBevel; }
            set 
            { 
                _HasBevel = value;
                OnPropertyChanged(new PropertyChangedEventArgs("HasBevel"));
            }
        }

        private bool _HasShadow = true;
        public bool HasShadow
        {
            get { return _HasShadow; }
            set 
            { 
                _HasShadow = value;
                OnPropertyChanged(new PropertyChangedEventArgs("HasShadow"));
            }
        }

        private TArrowPos _ArrowPos;
        public TArrowPos ArrowPos
        {
            get { return _ArrowPos; }
            set 
            { 
                // A denied value is ignored without notice. The old position stays and no event is
                // raised.
                if (!DeniedPositions.Contains(value))
                {
                    _ArrowPos = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("ArrowPos"));
                }
            }
        }

        private bool _IsRotated;
        public bool IsRotated
        {
            get { return _IsRotated; }
            set 
            {
                _IsRotated = value;
                OnPropertyChanged(new PropertyChangedEventArgs("IsRotated"));
            }
        }

        /// <summary>
        /// All four margins start at 5.
        /// </summary>
        private int _FixMarginLeft = 5;
        public int FixMarginLeft
        {
            get { return _FixMarginLeft; }
            set 
            {
                _FixMarginLeft = value;
                OnPropertyChanged(new PropertyChangedEventArgs("FixMarginLeft"));
            }
        }

        private int _FixMarginTop = 5;
        public int FixMarginTop
        {
            get { return _FixMarginTop; }
            set 
            {
                _FixMarginTop = value;
                OnPropertyChanged(new PropertyChangedEventArgs("FixMarginTop"));
            }
        }

        private int _FixMarginRight = 5;
        public int FixMarginRight
        {
            get { return _FixMarginRight; }
            set 
            {
                _FixMarginRight = value;
                OnPropertyChanged(new PropertyChangedEventArgs("FixMarginRight"));
            }
        }

        private int _FixMarginBottom = 5;
        public int FixMarginBottom
        {
            get { return _FixMarginBottom; }
            set 
            {
                _FixMarginBottom = value;
                OnPropertyChanged(new PropertyChangedEventArgs("FixMarginBottom"));
            }
        }

        private Stretch _Stretch = Stretch.Uniform;
        public Stretch Stretch
        {
            get { return _Stretch; }
            set 
            {
                _Stretch = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Stretch"));
            }
        }

        private bool _SameArrowType = true;
        public bool SameArrowType
        {
            get { return _SameArrowType; }
            set 
            {
                _SameArrowType = value;
                OnPropertyChanged(new PropertyChangedEventArgs("SameArrowType"));
            }
        }

        /// <summary>
        /// Width and height factors both default to 1.
        /// </summary>
        private Double _scaleArrowPropX = 1;
        public Double ScaleArrowPropX
        {
            get { return _scaleArrowPropX; }
            set
            {
                _scaleArrowPropX = value;
                OnPropertyChanged(new PropertyChangedEventArgs("ScaleArrowPropX"));
            }
        }

        private Double _scaleArrowPropY = 1;
        public Double ScaleArrowPropY
        {
            get { return _scaleArrowPropY; }
            set
            {
                _scaleArrowPropY = value;
                OnPropertyChanged(new PropertyChangedEventArgs("ScaleArrowPropY"));
            }
        }

        #endregion

    } // End public class ArrowProps

    #endregion

} // End namespace IxleTec
