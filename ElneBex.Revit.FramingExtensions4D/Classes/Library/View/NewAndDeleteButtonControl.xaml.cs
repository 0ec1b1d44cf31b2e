/*
 * Code-behind for a WPF user control; its constructor only loads the paired XAML, so all layout
 * and bindings live there.
 */
using System.Windows;
using System.Windows.Controls;

namespace ElneBex.Revit.FramingExtensions4D.Classes.Library.View
{
    /// <summary>
    /// Логика взаимодействия для NewAndDeleteButtonControl.xaml
    /// </summary>
    public partial class NewAndDeleteButtonControl : UserControl
    {
        public NewAndDeleteButtonControl()
        {
            // Builds the control from the XAML markup.
            InitializeComponent();
        }
    }
}
