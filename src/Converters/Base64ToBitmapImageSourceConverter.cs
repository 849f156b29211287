/*
 * Turns a base64 string into a BitmapImage. ImageToString decodes it to a System.Drawing image,
 * ImageConverter re-encodes that image as bytes, and the bytes reach a WPF BitmapImage through a
 * MemoryStream.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Data;
using System.Windows.Media.Imaging;
using IxleTec.Helper;

namespace IxleTec.Converters
{


   public class Base64ToBitmapImageSourceConverter : IValueConverter
   {
      #region IValueConverter Members

      public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
      {
         // A null or "" value returns null.
         if (!String.IsNullOrEmpty((string)value))
         {
            Image img = ImageToString.GetImageFromString((string)value);
            ImageConverter converter = new ImageConverter();
            byte[] array = (byte[])converter.ConvertTo(img, typeof(byte[]));
            // The drawing image is no longer needed once its bytes are in the array, so it is
            // disposed before the BitmapImage is built.
            img.Dispose();
            BitmapImage bitmap = new BitmapImage();
            bitmap.BeginInit();
            bitmap.StreamSource = new MemoryStream(array);
            bitmap.EndInit();

            return bitmap;
         }

         return null;

      }

      public object ConvertBack(object value, Type targetTypes, object parameter, CultureInfo culture)
      {
         throw new NotImplementedException();
      }

      #endregion
   }
}
