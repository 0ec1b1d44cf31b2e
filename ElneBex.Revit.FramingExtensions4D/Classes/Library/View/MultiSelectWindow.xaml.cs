/*
 * Code-behind for a WPF window that runs a shared preload step before loading its XAML.
 */
using ElneBex.Wpf.Preload;
using System.Windows;
using System.Windows.Controls;

namespace ElneBex.Revit.FramingExtensions4D.Classes.Library.View
{
    public partial class MultiSelectWindow : Window
    {
        public MultiSelectWindow()
        {
            // Called before InitializeComponent, so whatever it loads is ready when the markup is
            // parsed.
            Preloader.Load();
            InitializeComponent();
        }
    }
}
