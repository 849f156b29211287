using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace IxleTec.Converters
{
   public class MarginsToThicknessConverter : IMultiValueConverter
   {

      #region IMultiValueConverter Members

      /// <summary>
      /// The left, top and right margins of a text (FixMarginLeft, FixMarginTop, FixMarginRight) as
      /// one Thickness; the bottom stays 0. Without a project the values are unset: no margin.
      /// </summary>
      public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
      {
         if (!(values[0] is int && values[1] is int && values[2] is int))
         {
            return DependencyProperty.UnsetValue;
         }
         return new Thickness((int)values[0], (int)values[1], (int)values[2], 0);
      }

      public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
      {
         throw new NotImplementedException();
      }

      #endregion
   }
}
