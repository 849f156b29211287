/*
 * User control for the stroke and fill of a shape: stroke width, line join and two GradientProps
 * exposed as dependency properties, with the four colour lists filled from Window1.ColorNames. A
 * context menu copies these settings into a GradientPropsStore and pastes them back; copying
 * clones the gradients into the store, while pasting writes the stored values into this control's
 * current gradient objects. The store comes from Window1.GPStore, so settings can move between
 * controls, and its HasContent flag both guards pasting and enables the paste menu item.
 */
using System.Windows;
using System.Windows.Controls;

namespace IxleTec
{
    /// <summary>
    /// since I have several controls having (stroke and fill) per instance for tehme all the same
    /// I decided to make a user control for the input of these properties
    /// </summary>
    public partial class GradientPropsInput : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// towork for coipy/paste
        /// </summary>
        public GradientPropsStore GlobalStore { get; set; }

        /// <summary>
        /// This default GradientProps is one object shared by every control not given its own
        /// StrokeGradient, so edits made through the members of one such control's StrokeGradient
        /// show in all of them.
        /// </summary>
        public static readonly DependencyProperty StrokeGradientProperty = DependencyProperty.Register("StrokeGradient", typeof(GradientProps), typeof(GradientPropsInput),
            new PropertyMetadata(new GradientProps() { Color1 = "Black", Color2 = "Snow", GradientTyp = TGradientTyp.None }));

        public GradientProps StrokeGradient
        {
            get { return (GradientProps)this.GetValue(StrokeGradientProperty); }
            set { this.SetValue(StrokeGradientProperty, value); }
        }

        public static readonly DependencyProperty StrokeWidthProperty = DependencyProperty.Register("StrokeWidth", typeof(int), typeof(GradientPropsInput),
                                                                                                    new PropertyMetadata(0));
        public int StrokeWidth
        {
            get { return (int)this.GetValue(StrokeWidthProperty); }
            set { this.SetValue(StrokeWidthProperty, value); }
        }

        public static readonly DependencyProperty StrokeLineJoinProperty = DependencyProperty.Register("StrokeLineJoin", typeof(System.Windows.Media.PenLineJoin), typeof(GradientPropsInput),
                                                                                                    new PropertyMetadata(System.Windows.Media.PenLineJoin.Round));
        public System.Windows.Media.PenLineJoin StrokeLineJoin
        {
            get { return (System.Windows.Media.PenLineJoin)this.GetValue(StrokeLineJoinProperty); }
            set { this.SetValue(StrokeLineJoinProperty, value); }
        }

        /// <summary>
        /// The same shared default rule holds for FillGradient.
        /// </summary>
        public static readonly DependencyProperty FillGradientProperty = DependencyProperty.Register("FillGradient", typeof(GradientProps), typeof(GradientPropsInput),
            new PropertyMetadata(new GradientProps() { Color1 = "Crimson", Color2 = "Black", GradientTyp = TGradientTyp.None }));

        public GradientProps FillGradient
        {
            get { return (GradientProps)this.GetValue(FillGradientProperty); }
            set { this.SetValue(FillGradientProperty, value); }
        }

        /// <summary>
        /// for standard colors GradientTyp must be set to None!
        /// </summary>
        public GradientPropsInput()
        {
            InitializeComponent();
            // The colours to choose from, as in the window's other colour combo boxes.
            cbStrokeColor1.ItemsSource = cbStrokeColor2.ItemsSource = cbFillColor1.ItemsSource = cbFillColor2.ItemsSource = Window1.ColorNames;
            // Every control built while Window1.GPStore holds the same store shares it, so a copy
            // made in one control can be pasted into another.
            this.GlobalStore = Window1.GPStore;
        }

        /// <summary>
        /// called by copy paste context menu
        /// </summary>
        /// <param name="store"></param>
        public void LoadFromStore(GradientPropsStore store)
        {
            // A store that was never saved into still has null gradients; HasContent keeps them
            // from being read.
            if (store.HasContent)
            {
                this.StrokeWidth = store.StrokeWidth;
                this.StrokeLineJoin = store.StrokeLineJoin;

                // Values are copied into the existing GradientProps rather than replacing the
                // objects, so their setters raise PropertyChanged, Brush included, for anything
                // bound to them; each setter sends two notifications.
                this.StrokeGradient.Color1 = store.StrokeGradient.Color1;
                this.StrokeGradient.Color2 = store.StrokeGradient.Color2;
                this.StrokeGradient.GradientTyp = store.StrokeGradient.GradientTyp;

                this.FillGradient.Color1 = store.FillGradient.Color1;
                this.FillGradient.Color2 = store.FillGradient.Color2;
                this.FillGradient.GradientTyp = store.FillGradient.GradientTyp;
            }
        }

        // store for copy paste
        public void SaveToStore(GradientPropsStore store)
        {
            // Clones keep later edits in this control from changing what was copied; a second copy
            // overwrites the first.
            store.HasContent = true;
            store.StrokeGradient = (GradientProps)this.StrokeGradient.Clone();
            store.FillGradient = (GradientProps)this.FillGradient.Clone();
            store.StrokeWidth = this.StrokeWidth;
            store.StrokeLineJoin = this.StrokeLineJoin;
        }

        private void miGradientPropsCopy_Click(object sender, RoutedEventArgs e)
        {
            SaveToStore(this.GlobalStore);
        }

        private void miGradientPropsPaste_Click(object sender, RoutedEventArgs e)
        {
            LoadFromStore(this.GlobalStore);
        }

        private void GradientPropertiesMainGrid_ContextMenuOpening(object sender, ContextMenuEventArgs e)
        {
            // Paste is offered only once something has been copied into the shared store.
            this.miGradientPropsPaste.IsEnabled = this.GlobalStore.HasContent;
        }


    }

    /// <summary>
    /// for copy/paste
    /// </summary>
    public class GradientPropsStore
    {
        public GradientProps StrokeGradient;
        public GradientProps FillGradient;
        public int StrokeWidth;
        public System.Windows.Media.PenLineJoin StrokeLineJoin;
        /// <summary>
        /// False until the first SaveToStore.
        /// </summary>
        public bool HasContent;
        public GradientPropsStore()
        {
            this.HasContent = false;
        }
    }
}
