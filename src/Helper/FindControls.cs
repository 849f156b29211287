/*
 * Walks the visual tree below an element and lazily yields every descendant of a given type in
 * depth-first order, each child before that child's own descendants.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;


namespace IxleTec.Helper
{
   public class FindControls
   {

      public static IEnumerable<T> FindVisualChildren<T>(DependencyObject depObj) where T : DependencyObject
      {
         if (depObj != null)
         {
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(depObj); i++)
            {
               DependencyObject child = VisualTreeHelper.GetChild(depObj, i);
               if (child != null && child is T)
               {
                  yield return (T)child;
               }

               // The recursion also goes into children that are not of the type, so matches nested
               // under them are still found.
               foreach (T childOfChild in FindVisualChildren<T>(child))
               {
                  yield return childOfChild;
               }
            }
         }
      }

      public static void GetObjects()
      {
         

      }

   }
}
