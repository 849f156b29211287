/*
 * Shows an element only once a bound count reaches the threshold given in the ConverterParameter.
 * With parameter 3, a count of 3 or more gives Visible and a count of 2 gives Collapsed.
 */
using System;
using System.Windows;
using System.Windows.Data;

namespace IxleTec.Converters
{
   class DestCallCountToVisibilityConverter : IValueConverter
   {
      #region IValueConverter Members

      public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
      {

         Visibility visOut = Visibility.Collapsed;

         // A non-numeric parameter or a value that is not an int ends in the catch, which leaves
         // Collapsed.
         try
         {

            if (System.Convert.ToInt32(parameter) <= (int)value)
            {
               visOut = Visibility.Visible;
            }

         }
         catch
         {
            
         }

         return visOut;

      }


      public object ConvertBack(object value, Type targetTypes, object parameter, System.Globalization.CultureInfo culture)
      {
         throw new NotImplementedException();
      }

      #endregion
   }
}
