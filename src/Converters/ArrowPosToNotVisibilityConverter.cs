/*
 * Turns a TArrowPos value into Visibility. It gives Hidden when the value equals the position
 * named by the ConverterParameter, and Visible otherwise, including when no parameter is given.
 */
using System;
using System.Windows;
using System.Windows.Data;
using System.Globalization;

namespace IxleTec.Converters
{
   [ValueConversion(typeof(TArrowPos), typeof(Visibility))]
   public class ArrowPosToNotVisibilityConverter : IValueConverter
   {
      #region IValueConverter Members

      public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
      {
         Visibility visOut = Visibility.Visible;

         if (parameter != null)
         {
            TArrowPos arrowpos_val = (TArrowPos)value;

            // The parameter must be the name of a TArrowPos member; Enum.Parse throws on an
            // unknown name, and nothing here catches it.
            TArrowPos arrowpos_ret = (TArrowPos)Enum.Parse(typeof(TArrowPos), (string)parameter);

            if (arrowpos_val == arrowpos_ret)
            {
               visOut = Visibility.Hidden;
            }

         }

         return visOut;

      }

      public object ConvertBack(object value, Type targetTypes, object parameter, CultureInfo culture)
      {
         throw new NotImplementedException();
      }

      #endregion
   }
}
