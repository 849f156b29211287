/*
 * Resizes the control in its DataContext with the same edge rules as ResizeThumb. Growth is
 * limited by UcEventTextHeight and UcEventTextWidth from Window1.eazProject.GridLayout rather than
 * by a parent control's actual size. Only Top, Bottom, Left and Right act. There is no exception
 * handler, so errors raised in the drag leave the handler. The two dependency properties default
 * to 0 and are not read by the handler.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Controls;


namespace IxleTec.UserControls
{
    public class ResizeThumbEventBox : Thumb
    {
        #region Properties

        /// <summary>
        /// The default must be written as (double)0. An int 0 would not match the registered double
        /// type, and registration would throw.
        /// </summary>
        public static readonly DependencyProperty ItemHightProperty =
        DependencyProperty.Register("ItemHight",
        typeof(double),
            typeof(ResizeThumbEventBox),
            new PropertyMetadata((double)0));

        /// <summary>
        /// The wrapper only forwards to GetValue and SetValue, because XAML and bindings use the
        /// dependency property directly.
        /// </summary>
        public double ItemHight
        {
            get { return (double)this.GetValue(ItemHightProperty); }
            set { this.SetValue(ItemHightProperty, value); }
        }

        /// <summary>
        /// This field is registered under the name "ItemWidth", which is the name XAML and bindings
        /// use.
        /// </summary>
        public static readonly DependencyProperty ItemWidthtProperty =
        DependencyProperty.Register("ItemWidth",
        typeof(double),
            typeof(ResizeThumbEventBox),
            new PropertyMetadata((double)0));

        public double ItemWidth
        {
            get { return (double)this.GetValue(ItemWidthtProperty); }
            set { this.SetValue(ItemWidthtProperty, value); }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Initializes a new instance of the System.Windows.Controls.Primitives.Thumb class.
        /// </summary>
        public ResizeThumbEventBox()
        {
            DragDelta += new DragDeltaEventHandler(ResizeThumbEventBox_DragDelta);
        }

        /// <summary>
        /// Handler for resizing the designer item.
        /// </summary>
        private void ResizeThumbEventBox_DragDelta(object sender, DragDeltaEventArgs e)
        {
            Control designerItem = this.DataContext as Control;

            if (designerItem != null)
            {
                // The int cast drops the fraction, so a left of 12.7 is treated as 12 in the
                // bounds below.
                double currentX = (int)Canvas.GetLeft(designerItem);
                double currentY = (int)Canvas.GetTop(designerItem);
                // The limits come from the stored project layout, so the item is bounded by the
                // configured event-text area rather than by what is on screen.
                double hightCanvas = (int)Window1.eazProject.GridLayout.UcEventTextHeight;
                double widthCanvas = (int)Window1.eazProject.GridLayout.UcEventTextWidth;
 
                double deltaVertical, deltaHorizontal;

                switch (VerticalAlignment)
                {
                    case System.Windows.VerticalAlignment.Bottom:
                        if (e.VerticalChange < 0) //Kleiner
                        {
                            // Shrinking stops at MinHeight. For example, ActualHeight 80,
                            // MinHeight 20 and a change of -70 reduce the height by 60.
                            deltaVertical = Math.Min(-e.VerticalChange, designerItem.ActualHeight - designerItem.MinHeight);
                            designerItem.Height -= deltaVertical;
                        }
                        if (e.VerticalChange > 0) // Größer
                        {
                            // With UcEventTextHeight 200, top 50 and ActualHeight 120, the item
                            // can grow by at most 30.
                            deltaVertical = Math.Min(+e.VerticalChange, hightCanvas  - currentY - designerItem.ActualHeight);
                            designerItem.Height += deltaVertical;
                        }

                        break;

                    case System.Windows.VerticalAlignment.Top:

                        // A positive change moves the top down and shrinks the item, capped at
                        // ActualHeight minus MinHeight. A negative change grows it upward.
                        deltaVertical = Math.Min(e.VerticalChange, designerItem.ActualHeight - designerItem.MinHeight);
                        // The step is dropped when the new top would be above 0.
                        if (!(currentY + e.VerticalChange < 0))
                        {
                            Canvas.SetTop(designerItem, Canvas.GetTop(designerItem) + deltaVertical);
                            designerItem.Height -= deltaVertical;
                        }

                        break;

                    default:
                        break;
                }

                switch (HorizontalAlignment)
                {
                    case System.Windows.HorizontalAlignment.Left:

                        // A positive change moves the left edge right and narrows the item, down
                        // to MinWidth.
                        deltaHorizontal = Math.Min(e.HorizontalChange, designerItem.ActualWidth - designerItem.MinWidth);
                        if (!(currentX + e.HorizontalChange < 0))
                        {
                            Canvas.SetLeft(designerItem, Canvas.GetLeft(designerItem) + deltaHorizontal);
                            designerItem.Width -= deltaHorizontal;
                        }
                        break;

                    case System.Windows.HorizontalAlignment.Right:
                        if (e.HorizontalChange < 0) // Kleiner
                        {
                            deltaHorizontal = Math.Min(-e.HorizontalChange, designerItem.ActualWidth - designerItem.MinWidth);
                            designerItem.Width -= deltaHorizontal;
                        }
                        if (e.HorizontalChange > 0) // Größer
                        {
                            // With UcEventTextWidth 300, left 40 and Width 200, the item can grow
                            // by at most 60.
                            deltaHorizontal = Math.Min(+e.HorizontalChange, widthCanvas - (currentX + designerItem.Width));
                            designerItem.Width += deltaHorizontal;
                        }
                        break;

                    default:
                        break;
                }
            }

            // Always marked handled, even with no item, so the drag event stops here.
            e.Handled = true;
        }

        #endregion
    }
}
