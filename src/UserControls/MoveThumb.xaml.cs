/*
 * Lets the user drag the control held in the DataContext across its parent. The item moves by each
 * drag delta only while it stays inside the parent's actual size. GetParentControl finds that
 * parent by walking up the visual tree to the first Control.
 */
using System;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Controls;
using System.Windows.Media;

namespace IxleTec.UserControls
{
    class MoveThumb : Thumb
    {
        #region Properties

        private int _yPos;

        public int YPos
        {
            get { return _yPos; }
            set
            {
                _yPos = value;
            }
        }

        private int _xPos;

        public int XPos
        {
            get { return _xPos; }
            set
            {
                _xPos = value;
            }
        }



        #endregion


        #region Methods

        /// <summary>
        /// Initializes a new instance of MoveThumb.
        /// </summary>
        public MoveThumb()
        {
            DragDelta += new DragDeltaEventHandler(MoveThumb_DragDelta);
        }

        /// <summary>
        /// Handler for Thumb's movement.
        /// </summary>
        private void MoveThumb_DragDelta(object sender, DragDeltaEventArgs e)
        {

            // The DataContext must be the item to move. Any other type gives null, and nothing
            // moves.
            Control designerItem = this.DataContext as Control;
            Control canvas = GetParentControl(designerItem);

            try
            {
                if (designerItem != null)
                {

                    // Positions and the parent's size are truncated to whole numbers before the
                    // bounds checks.
                    int currentX = (int)Canvas.GetLeft(designerItem);
                    int currentY = (int)Canvas.GetTop(designerItem);
                    int hightCanvas = (int)canvas.ActualHeight; // Max für euch Hight
                    int widthCanvas = (int)canvas.ActualWidth; // Max für euch Width

                    // Each axis is checked on its own, and a step that would break a bound is
                    // dropped whole, not clamped. For example, with left 10, width 50, parent 200
                    // and a change of +30: 40 > 0 and 50+10+30 = 90 ≤ 200, so Left becomes 40. The
                    // new left must be strictly greater than 0.
                    if (currentX + (int)e.HorizontalChange > 0 && (designerItem.Width + currentX + e.HorizontalChange) <= widthCanvas)
                    {
                        Canvas.SetLeft(designerItem, currentX + e.HorizontalChange);
                    }

                    if (currentY + (int)e.VerticalChange > 0 && (designerItem.Height + currentY + e.VerticalChange) <= hightCanvas)
                    {
                        Canvas.SetTop(designerItem, currentY + e.VerticalChange);
                    }
                }
            }
            catch (Exception exp)
            {
                // Errors raised during the drag are shown in a box over the main window instead of
                // leaving the event handler.
                System.Windows.MessageBox.Show(System.Windows.Application.Current.MainWindow, exp.Message);
            }
        }

        /// <summary>
        /// Get the Canvas.
        /// </summary>
        public static Control GetParentControl(DependencyObject child)
            {
                // Walks up past non-Control visuals such as Panel and Border. Returns null when no
                // Control lies above, or for a null child.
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

                // Recurses once per non-Control ancestor until a Control or the top of the tree is
                // reached.
                return GetParentControl(parent);
            }
        #endregion

    }
}
