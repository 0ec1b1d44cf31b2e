using System.Windows;

namespace ElneBex.CommonControls.UI.TreeConfiguration
{
    /// <summary>
    /// The window of the tree configuration: its templates come from the dictionaries merged into it.
    /// </summary>
    public class TreeConfigMainWindow : Window
    {
    }
}
