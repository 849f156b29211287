/*
 * Labels a bound number for display according to the ConverterParameter. "Width", "Height", "PosX"
 * and "PosY" prefix it with "W: ", "H: ", "X: " or "Y: ", so 120 with "Width" gives "W: 120".
 */
using System;
using System.Windows.Data;

namespace IxleTec.Converters
{
   public class DoubleToSubStringPlusStringConverter : IValueConverter
   {

      #region IValueConverter Members

      public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
      {
         string strValue = "";

         if ((string)parameter == "Width")
         {
            strValue = "W: " + value.ToString();
         }
         if ((string)parameter == "Height")
         {
            strValue = "H: " + value.ToString();
         }
         if ((string)parameter == "PosX")
         {
            strValue = "X: " + value.ToString();
         }
         if ((string)parameter == "PosY")
         {
            strValue = "Y: " + value.ToString();
         }

         // Any other parameter, or no parameter, yields an empty string.
         return strValue;
      }

      public object ConvertBack(object value, Type targetTypes, object parameter, System.Globalization.CultureInfo culture)
      {
         throw new NotImplementedException();
      }

      #endregion
   }
}
