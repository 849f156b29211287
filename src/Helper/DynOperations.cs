/*
 * Declares the DynOperations helper class, which has no members.
 */
using System.Windows.Controls;

namespace IxleTec.Helper
{
   public class DynOperations
   {

      

   }

}
