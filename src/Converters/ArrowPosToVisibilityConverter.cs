/*
 * Turns a TArrowPos value into Visibility as the mirror of ArrowPosToNotVisibilityConverter. It
 * gives Visible only when the value equals the position named by the ConverterParameter, and
 * Hidden otherwise or when no parameter is given.
 */
using System;
using System.Windows;
using System.Windows.Data;
using System.Globalization;

namespace IxleTec.Converters
{
   [ValueConversion(typeof(TArrowPos), typeof(Visibility))]
   public class ArrowPosToVisibilityConverter : IValueConverter
   {
      #region IValueConverter Members

      public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
      {
         // The default is Hidden rather than Collapsed, so a non-matching element still keeps its
         // layout space.
         Visibility visOut = Visibility.Hidden;

         if (parameter != null)
         {
            TArrowPos arrowpos_val = (TArrowPos)value;

            TArrowPos arrowpos_ret = (TArrowPos)Enum.Parse(typeof(TArrowPos), (string)parameter);

            if (arrowpos_val == arrowpos_ret)
            {
               visOut = Visibility.Visible;
            }

         }

         return visOut;

      }

      public object ConvertBack(object value, Type targetTypes, object parameter, CultureInfo culture)
      {
         throw new NotImplementedException();
      }

      #endregion
   }
}
