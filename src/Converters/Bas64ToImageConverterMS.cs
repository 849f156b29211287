/*
 * Binds a base64 string to a new WPF Image control, leaving the decoding to
 * Operations.Base64ToImage. A null value yields an empty Image rather than null, and ConvertBack
 * is not supported.
 */
using System;
using System.Globalization;
using System.Windows.Controls;
using System.Windows.Data;
using IxleTec.Helper;

namespace IxleTec.Converters
{
   public class Bas64ToImageConverterMS: IValueConverter
   {
      #region IValueConverter Members

      public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
      {
         Image imgTmp = new Image();

         if (value != null)
         {
            imgTmp = Operations.Base64ToImage((String)value);
         }

         return imgTmp;

      }

      public object ConvertBack(object value, Type targetTypes, object parameter, CultureInfo culture)
      {
         throw new NotImplementedException();
      }

      #endregion
   }
}
