/*
 * Code-behind for a WPF user control whose layout, buttons and bindings are all declared in its
 * paired XAML markup.
 */
using System.Windows.Controls;

namespace ElneBex.Revit.FramingExtensions4D.Classes.Library.View
{
    /// <summary>
    /// Логика взаимодействия для MultiSelectWithNewDelete.xaml
    /// </summary>
    public partial class MultiSelectWithNewDelete : UserControl
    {
        public MultiSelectWithNewDelete()
        {
            // Builds the control from its XAML markup.
            InitializeComponent();
        }
    }
}
