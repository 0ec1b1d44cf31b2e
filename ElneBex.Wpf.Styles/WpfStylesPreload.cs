namespace ElneBex.Wpf.Styles;

/// <summary>
/// Created at start so that the styles are loaded before the XAML that uses them.
/// </summary>
public class WpfStylesPreload {
    /// <summary>
    /// Empty on purpose: creating an instance is what loads the styles.
    /// </summary>
    public WpfStylesPreload() {
    }
}
