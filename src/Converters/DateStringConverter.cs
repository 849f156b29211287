/*
 * Builds a date string from the current clock for a multi-binding whose first value is an
 * EventBasedText and whose second is a DateTimeProps. Text is produced only when the
 * EventBasedText has Id 0, in the German or English order chosen by DateTimeProps.Format. Any
 * exception during this work leaves an empty string.
 */
using System;
using System.Windows.Data;

namespace IxleTec.Converters
{
   public class DateStringConverter : IMultiValueConverter
   {

      #region IMultiValueConverter Members

      public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
      {
         string result = "";
         try
         {
            if ((values.Length >= 2) && (values[0] != null && values[1] != null))
            {

               EventBasedText ebt = values[0] as EventBasedText;
               DateTimeProps dtp = values[1] as DateTimeProps;

               string strMonth = "";

               if (ebt.Id == 0)
               {

                  switch (dtp.Format)
                  {

                     case TDateTimeFormat.German:
                        strMonth = dtp.GetMonthName(System.DateTime.Now.Month);

                        // German order puts the two-digit day before the month name from
                        // GetMonthName, with the four-digit year after it.
                        result = System.DateTime.Now.ToString("dd ") + strMonth + System.DateTime.Now.ToString(" yyyy");
                        break;
                     case TDateTimeFormat.English:
                        strMonth = dtp.GetMonthName2(System.DateTime.Now.Month);

                        // English order puts the month name from GetMonthName2 first, followed by
                        // the two-digit day and the four-digit year.
                        result = strMonth + System.DateTime.Now.ToString(" dd yyyy");
                        break;
                     default:
                        result = "";
                        break;
                  }

               }

            }


         }
         catch
         {

         }

         // ConverterParameter "Time": the current time (hours and minutes) where the date shows.
         if (result != "" && parameter as string == "Time")
         {
            result = System.DateTime.Now.ToString("HH:mm");
         }

         return result;

      }

      public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
      {
         throw new NotImplementedException();
      }

      #endregion
   }
}
