/*
 * Looks up a Style resource whose key is the bound value's text, searching from a new
 * FrameworkElement that has no parent. A lookup or cast failure is shown in a message box over the
 * main window and yields null.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace IxleTec.Converters
{
   public class StringToPathConverter : IValueConverter
   {

      #region IValueConverter Members

      public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
      {

         try
         {
            FrameworkElement frm = new FrameworkElement();
            return (Style)frm.FindResource(value.ToString());
         }
         catch (Exception e)
         {

            MessageBox.Show(Application.Current.MainWindow, e.Message);
            return null;

         }
      }

      public object ConvertBack(object value, Type targetTypes, object parameter, CultureInfo culture)
      {
         throw new NotImplementedException();
      }



      #endregion
   }
}
