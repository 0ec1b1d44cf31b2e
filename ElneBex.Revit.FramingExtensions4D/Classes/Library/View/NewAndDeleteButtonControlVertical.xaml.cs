/*
 * Code-behind for a WPF user control; as with the other controls here, its constructor only loads
 * the paired XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace ElneBex.Revit.FramingExtensions4D.Classes.Library.View
{
    /// <summary>
    /// Логика взаимодействия для NewAndDeleteButtonControlVertical.xaml
    /// </summary>
    public partial class NewAndDeleteButtonControlVertical : UserControl
    {
        public NewAndDeleteButtonControlVertical()
        {
            // Builds the control's visual tree from the XAML markup.
            InitializeComponent();
        }
    }
}
