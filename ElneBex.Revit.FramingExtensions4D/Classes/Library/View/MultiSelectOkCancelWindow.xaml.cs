/*
 * Code-behind for a WPF window whose content and bindings are declared entirely in its XAML
 * markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace ElneBex.Revit.FramingExtensions4D.Classes.Library.View
{
    public partial class MultiSelectOkCancelWindow : Window
    {
        public MultiSelectOkCancelWindow()
        {
            InitializeComponent();
        }
    }
}
