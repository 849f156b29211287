/*
 * Chooses between two Style objects set from XAML: StyleOn for true and StyleOff for false. The
 * value must be a bool, because null or another type makes the cast throw.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace IxleTec.Converters
{
   public class BooleanToStyleConverter : IValueConverter
   {

      public Style StyleOn { get; set; }
      public Style StyleOff { get; set; }

      public Style Schwupp { get; set; }

      #region IValueConverter Members

      public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
      {
         if ((bool)value)
            return this.StyleOn;

         return this.StyleOff;
      }

      public object ConvertBack(object value, Type targetTypes, object parameter, CultureInfo culture)
      {
         throw new NotImplementedException();
      }

      #endregion
   }
}
