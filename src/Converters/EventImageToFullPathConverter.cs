/*
 * Builds an event image path by appending the bound string unchanged to Window1.EbtImagePath,
 * whereas BgImageToFullPathConverter keeps only the file name. Null or empty input gives an empty
 * string.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace IxleTec.Converters
{
   public class EventImageToFullPathConverter : IValueConverter
   {
      #region IValueConverter Members

      public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
      {
         string strPfad = "";

         if (value != null)
         {
            string strTmp = (string)value;

            if (strTmp != string.Empty)
            {
               strPfad = Window1.EbtImagePath + strTmp;
            }
         }

         return strPfad;
      }

      public object ConvertBack(object value, Type targetTypes, object parameter, CultureInfo culture)
      {
         throw new NotImplementedException();
      }

      #endregion
   }
}
