/*
 * Picks one semicolon-separated part of an EventBasedText for a multi-binding whose first value is
 * the EventBasedText and whose second is a part index. Indexes 0 and 1 select from Text1, while 2
 * and up select from Text2 after subtracting 2. Any failure gives an empty string.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace IxleTec.Converters
{
   public class EbtSubStringConverter : IMultiValueConverter
   {

      #region IMultiValueConverter Members

      public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
      {
         string strRetVal = "";
         string strTemp;

         int subVal = 0;

         try
         {

            // A missing or non-numeric index falls back to 0, which is the first part of Text1.
            subVal = System.Convert.ToInt32(values[1]);

         }
         catch
         {
            subVal = 0;
         }

         try
         {
            if (values.Length >= 1 && values[0] != null)
            {

               EventBasedText ebt = values[0] as EventBasedText;


               if (subVal <= 1)
               {
                  strTemp = ebt.Text1;
               }
               else
               {
                  strTemp = ebt.Text2;
                  // Example: index 3 reads Text2 and becomes 1, so "a;b;c" yields "b".
                  subVal -= 2;
               }

               string[] strArray = strTemp.Split(new string[] { ";" }, StringSplitOptions.None);

               try
               {
                  strRetVal = strArray[subVal];
               }
               catch
               {
                  strRetVal = "";
               }

            }
         }
         catch
         {

         }

         return strRetVal;

      }

      public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
      {
         throw new NotImplementedException();
      }

      #endregion
   }
}
