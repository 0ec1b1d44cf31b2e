/*
 * Code-behind for a WPF user control; all layout and behaviour come from its paired XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace ElneBex.Revit.FramingExtensions4D.Classes.Library.View
{
    /// <summary>
    /// Логика взаимодействия для MultiSelectItemsWithCombobox.xaml
    /// </summary>
    public partial class MultiSelectItemsWithCombobox : UserControl
    {
        public MultiSelectItemsWithCombobox()
        {
            // Loads the paired XAML markup and builds its visual tree.
            InitializeComponent();
        }
    }
}
