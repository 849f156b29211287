/*
 * Converts between System.Drawing images and base64 text. GetStringFromImage encodes the
 * ImageConverter bytes with line breaks and returns null for a null image. GetImageFromString
 * decodes the base64, and Convert.FromBase64String accepts those line breaks, then reads the bytes
 * back through ImageConverter.
 */
using System;
using System.Drawing;

namespace IxleTec.Helper
{
   public static class ImageToString 
   {
      public static string GetStringFromImage(Image image) 
      {
         if (image == null)
            return null;
         ImageConverter converter = new ImageConverter();
         return Convert.ToBase64String((byte[])converter.ConvertTo(image, typeof(byte[])),Base64FormattingOptions.InsertLineBreaks);
      }
      public static Image GetImageFromString(string base64String) 
      {
         byte[] imageBytes = Convert.FromBase64String(base64String);
         if (imageBytes == null)
            return null;
         ImageConverter converter = new ImageConverter();
         return converter.ConvertFrom(imageBytes) as Image;
      }
   }
}
