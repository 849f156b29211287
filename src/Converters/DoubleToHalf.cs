/*
 * Halves a bound double unless the project state's VisArrowRechts is Collapsed, in which case the
 * value passes through unchanged. For example, 300 gives 150 normally and 300 when that arrow is
 * collapsed. ConvertBack doubles the value.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace IxleTec.Converters
{
   public class DoubleToHalf : IValueConverter
   {
      #region IValueConverter Members

      public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
      {
         double result = (double)value / 2;

         if (Window1.weltadexProject.State.VisArrowRechts == Visibility.Collapsed)
         {
            result = (double)value;
         }

         return result;
      }

      public object ConvertBack(object value, Type targetTypes, object parameter, CultureInfo culture)
      {
         return ((double)value) * 2;
      }

      #endregion
   }
}
