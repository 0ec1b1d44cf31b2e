/*
 * Code-behind for a user control that holds a caption string and a checked flag as dependency
 * properties, starting empty and unchecked. All visuals and input handling come from the markup
 * that InitializeComponent loads.
 */
using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Controls;

namespace ElneBex.Wpf.Controls.Components
{
    /// <summary>
    /// Логика взаимодействия для ToggleCheckboxWithBorder.xaml
    /// </summary>
    public partial class ToggleCheckboxWithBorder : UserControl
    {
        public static readonly DependencyProperty TextProperty =
            DependencyProperty.Register(
            nameof(Text),
                typeof(string),
                typeof(ToggleCheckboxWithBorder),
                new PropertyMetadata(string.Empty) // Значение по умолчанию
            );

        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        // IsChecked Property (Dependency Property)
        public static readonly DependencyProperty IsCheckedProperty =
            DependencyProperty.Register(
                nameof(IsChecked),
                typeof(bool),
                typeof(ToggleCheckboxWithBorder),
                new FrameworkPropertyMetadata(false,
                    FrameworkPropertyMetadataOptions.AffectsRender)
            );

        /// <summary>
        /// The metadata flags IsChecked as AffectsRender, so every change invalidates the control's
        /// rendering as well as notifying bindings. Text uses plain metadata and carries no such
        /// flag.
        /// </summary>
        public bool IsChecked
        {
            get { return (bool)GetValue(IsCheckedProperty); }
            set { SetValue(IsCheckedProperty, value); }
        }
        public ToggleCheckboxWithBorder()
        {
            InitializeComponent();
        }
    }
}
