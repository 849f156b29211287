/*
 * Combines several bools into one Visibility for a multi-binding. With four or more values, values
 * 0 and 3 both true give Visible at once. Otherwise, and with fewer values, value 2 false gives
 * Collapsed, and Visible needs value 0 true and value 1 false. A cast failure or too few values
 * ends in Collapsed.
 */
using System;
using System.Windows;
using System.Windows.Data;
using System.Globalization;

namespace IxleTec.Converters
{
   public class TwoBooleanToVisibilityConverter : IMultiValueConverter
   {

      #region IMultiValueConverter Members

      public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
      {
         Visibility visOut = Visibility.Collapsed;

         try
         {
            if ((values.Length) > 3)
            {

               if ((bool)values[0] && (bool)values[3])
               {
                  visOut = Visibility.Visible;
                  return visOut;
               }

               if (!((bool)values[2]))
               {
                 return visOut; 
               }

               // For example, true, false, true, false gives Visible here, while true, true, true,
               // false stays Collapsed.
               if ((bool)values[0] && !((bool)values[1]))
               {
                  visOut = Visibility.Visible;
                  return visOut;
               }

            }
            else
            {
               if (!((bool)values[2]))
               {
                  return visOut;
               }

               if ((bool)values[0] && !((bool)values[1]))
               {
                  visOut = Visibility.Visible;
                  return visOut;
               }

            }
         }
         catch 
         {
         }

         return visOut;

      }

      public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
      {
         throw new NotImplementedException();
      }

      #endregion
   }
}
