/*
 * Resizes the control in its DataContext inside its parent control. The thumb's own
 * VerticalAlignment and HorizontalAlignment choose the edge, so one class serves top, bottom,
 * left, right and corner handles. Bottom and right edges keep the item's Canvas position and
 * change only its size, which shrinks no further than MinHeight or MinWidth and grows no further
 * than the parent's actual size. Top and left edges move the Canvas position and change the size
 * by the opposite amount. Center and Stretch leave that axis alone.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Controls;
using System.Windows.Media;


namespace IxleTec.UserControls
{
    public class ResizeThumb : Thumb
    {
        #region Properties

        #endregion

        #region Methods

        /// <summary>
        /// Initializes a new instance of the System.Windows.Controls.Primitives.Thumb class.
        /// </summary>
        public ResizeThumb()
        {
            DragDelta += new DragDeltaEventHandler(ResizeThumb_DragDelta);
        }

        /// <summary>
        /// Handler for resizing the designer item.
        /// </summary>
        public void ResizeThumb_DragDelta(object sender, DragDeltaEventArgs e)
        {
            // The item must be the DataContext. The parent found here gives the upper limits for
            // growth.
            Control designerItem = this.DataContext as Control;
            Control canvas = GetParentControl(designerItem);

            try
            {
                if (designerItem != null)
                {
                    int currentX = (int)Canvas.GetLeft(designerItem);
                    int currentY = (int)Canvas.GetTop(designerItem);
                    int hightCanvas = (int)canvas.ActualHeight; // Max für euch Hight
                    int widthCanvas = (int)canvas.ActualWidth; // Max für euch Width
                    double deltaVertical, deltaHorizontal;

                    switch (VerticalAlignment)
                    {
                        case System.Windows.VerticalAlignment.Bottom:
                            if (e.VerticalChange < 0) //Kleiner
                            {
                                // For example, with ActualHeight 100, MinHeight 30 and a change of
                                // -90, Math.Min(90, 70) = 70, so the height becomes 30.
                                deltaVertical = Math.Min(-e.VerticalChange, designerItem.ActualHeight - designerItem.MinHeight);
                                designerItem.Height -= deltaVertical;
                            }
                            if (e.VerticalChange > 0) // Größer
                            {
                                // Growth is limited to the room below the item. With parent 300,
                                // top 150 and height 100, it can grow by at most 50.
                                deltaVertical = Math.Min(+e.VerticalChange, hightCanvas - currentY - designerItem.ActualHeight);
                                designerItem.Height += deltaVertical;
                            }

                            break;

                        case System.Windows.VerticalAlignment.Center:
                            break;

                        case System.Windows.VerticalAlignment.Stretch:
                            break;

                        case System.Windows.VerticalAlignment.Top:

                            // A positive change moves the top edge down and shrinks the item,
                            // capped at ActualHeight minus MinHeight. A negative change moves the
                            // edge up and grows the item. For example, height 100 and change +20
                            // give top +20 and height 80.
                            deltaVertical = Math.Min(e.VerticalChange, designerItem.ActualHeight - designerItem.MinHeight);
                            // The step is skipped whole when the new top would be above 0.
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

                            // Same rule as the top edge: a positive change moves the left edge
                            // right and narrows the item down to MinWidth.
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
                                // The room to the right is measured with Width here, where the
                                // bottom branch uses ActualHeight.
                                deltaHorizontal = Math.Min(+e.HorizontalChange, widthCanvas - currentX - designerItem.Width);
                                designerItem.Width += deltaHorizontal;
                            }
                            break;


                        default:
                            break;
                    }
                }

                // Set even when there is no item, so the DragDelta event goes no further up the
                // tree.
                e.Handled = true;
            }
            catch (Exception exp)
            {
                // Errors are reported in a box over the main window rather than thrown out of the
                // drag.
                System.Windows.MessageBox.Show(System.Windows.Application.Current.MainWindow, exp.Message);
            }
        }

        /// <summary>
        /// Get the Canvas.
        /// </summary>
        public static Control GetParentControl(DependencyObject child)
        {
            // Same walk as MoveThumb.GetParentControl: it returns the nearest Control ancestor, or
            // null.
            DependencyObject parent = child == null ? null : VisualTreeHelper.GetParent(child);

            if (parent == null)
            {
                return null;
            }
            Control parentControl = parent as Control;
            if (parentControl != null)
            {
                return parentControl;
            }

            return GetParentControl(parent);
        }






        #endregion
    }
}
