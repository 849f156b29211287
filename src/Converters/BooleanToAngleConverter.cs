using System;
using System.Globalization;
using System.Windows.Data;

namespace IxleTec.Converters
{
   public class BooleanToAngleConverter : IValueConverter
   {

      #region IValueConverter Members

      /// <summary>
      /// true gives 180 and false or null gives 0, as the double an Angle takes.
      /// </summary>
      public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
      {
         double angle = 0;

         if (value != null)
         {
            angle = ((bool)value) == true ? 180 : 0;
         }

         return angle;

      }

      public object ConvertBack(object value, Type targetTypes, object parameter, CultureInfo culture)
      {
         throw new NotImplementedException();
      }

      #endregion
   }
}
