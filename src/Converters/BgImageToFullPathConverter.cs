/*
 * Builds a background image path by joining Window1.BgImagePath with only the file name of the
 * bound string, so any folder part of the stored value is dropped. Null or empty input gives an
 * empty string.
 */
using System;
using System.Globalization;
using System.IO;
using System.Windows.Data;

namespace IxleTec.Converters
{
   public class BgImageToFullPathConverter : IValueConverter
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
               strPfad = Window1.BgImagePath + Path.GetFileName(strTmp);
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
