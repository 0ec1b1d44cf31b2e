namespace ElneBex.Wpf.Styles.Controls;

using System.Windows.Controls;

/// <summary>
/// An image drawn in XAML: its Template is set from a resource by its key.
/// </summary>
public class XamlImage : Control {
}
