/*
 * Hosts a Windows Forms NumericUpDown inside WPF and mirrors its Minimum, Maximum and Value as
 * dependency properties, so they can be bound. Changes to those properties are pushed into the
 * inner control by the change callbacks. Edits in the inner control come back through its
 * ValueChanged event into Value. Increment is passed straight through and is not bindable.
 */
using System;
using System.Windows;
using System.Windows.Forms.Integration;

namespace IxleTec
{
    /// <summary>
    /// need this WindowsFormHost for NumericUpDown used in FontEditor
    /// </summary>
    public class NumericUpDown : WindowsFormsHost
    {
        #region Internal properties
        /// <summary>
        /// This is the hosted control that the constructor creates. It is null if Child is replaced
        /// by anything else, so every accessor here assumes the constructor's child is still in
        /// place.
        /// </summary>
        private System.Windows.Forms.NumericUpDown InnerNumericUpDown
        {
            get
            {
                return Child as System.Windows.Forms.NumericUpDown;
            }
        }
        #endregion

        #region Public properties
        public decimal Increment
        {
            get
            {
                return this.InnerNumericUpDown.Increment;
            }
            set
            {
                this.InnerNumericUpDown.Increment = value;
            }
        }

        /// <summary>
        /// The callback runs only when the value actually changes, so the default of 0 is never
        /// written to the inner control.
        /// </summary>
        public static readonly DependencyProperty MinimumProperty =
            DependencyProperty.Register("Minimum", typeof(int), typeof(NumericUpDown),
                new FrameworkPropertyMetadata(0, FrameworkPropertyMetadataOptions.None,
                    MinimumChangedCallback));

        private static void MinimumChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            NumericUpDown num = (NumericUpDown)d;
            num.InnerNumericUpDown.Minimum = (int)e.NewValue;
        }

        public int Minimum
        {
            get
            {
                return (int)GetValue(MinimumProperty);
            }
            set
            {
                SetValue(MinimumProperty, value);
            }
        }

        /// <summary>
        /// The default of 100000 reaches the inner control only through the constructor, because
        /// the callback does not fire for a default.
        /// </summary>
        public static readonly DependencyProperty MaximumProperty =
            DependencyProperty.Register("Maximum", typeof(int), typeof(NumericUpDown),
                new FrameworkPropertyMetadata(100000, FrameworkPropertyMetadataOptions.None,
                    MaximumChangedCallback));

        private static void MaximumChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            NumericUpDown num = (NumericUpDown)d;
            num.InnerNumericUpDown.Maximum = (int)e.NewValue;
        }

        public int Maximum
        {
            get
            {
                return (int)GetValue(MaximumProperty);
            }
            set
            {
                SetValue(MaximumProperty, value);
            }
        }

        /// <summary>
        /// Setting Value to the number it already holds fires no callback. That stops the loop that
        /// starts when the inner control changes Value.
        /// </summary>
        public static readonly DependencyProperty ValueProperty =
            DependencyProperty.Register("Value", typeof(int), typeof(NumericUpDown),
                new FrameworkPropertyMetadata(1, ValueChangedCallback));

        private static void ValueChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            NumericUpDown num = (NumericUpDown)d;
            num.InnerNumericUpDown.Value = (int)e.NewValue;
        }

        public int Value
        {
            get
            {
                return (int)GetValue(ValueProperty);
            }
            set
            {
                SetValue(ValueProperty, value);
            }
        }
        #endregion

        public NumericUpDown()
        {
            Child = new System.Windows.Forms.NumericUpDown();
            // The inner control's own Maximum is 100; a default never runs MaximumChangedCallback,
            // so without this a bound Value above 100 throws ArgumentOutOfRangeException.
            InnerNumericUpDown.Maximum = Maximum;
            // Name is read here, during construction, before any markup has set it.
            InnerNumericUpDown.Name = String.Format("{0}_InnerNumericUpDown", Name);
            this.InnerNumericUpDown.ValueChanged += new EventHandler(this.InnerNumericUpDown_ValueChanged);
        }

        /// <summary>
        /// The cast truncates the decimal. For example, with Increment 0.5 an inner value of 2.5
        /// becomes Value 2, and the callback then sets the inner control back to 2.
        /// </summary>
        private void InnerNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            this.Value = (int)this.InnerNumericUpDown.Value;
        }
    }
}
