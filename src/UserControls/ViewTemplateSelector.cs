/*
 * Declares ViewTemplateSelector, a class with no members and no base type.
 */
using System.Windows.Controls;
using System.Windows;

namespace IxleTec.UserControls
{
    public class ViewTemplateSelector
    {
    }
}
