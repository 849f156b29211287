/*
 * Shows a bound int reduced by one and clamped at zero: 3 gives 2, while 0 gives 0. A null value
 * also gives 0.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace IxleTec.Converters
{
   public class DecrementConverter: IValueConverter
   {

      #region IValueConverter Members

      public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
      {
         int intVal = 0;

         if (value != null)
         {
            intVal = (int)value;
            intVal--;

            // Clamping keeps the shown value from going negative when the input is 0 or below.
            if (intVal < 0)
            {
               intVal = 0;
            }

         }

         return intVal;

      }

      public object ConvertBack(object value, Type targetTypes, object parameter, CultureInfo culture)
      {
         throw new NotImplementedException();
      }

      #endregion
   }
}
