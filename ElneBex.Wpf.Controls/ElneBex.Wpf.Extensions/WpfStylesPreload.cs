namespace ElneBex.Wpf.Extensions
{
    /// <summary>
    /// Created at start so that these extensions are loaded before the XAML that uses them.
    /// </summary>
    public class WpfStylesPreload
    {
        /// <summary>
        /// Empty on purpose: creating an instance is what loads this library.
        /// </summary>
        public WpfStylesPreload()
        {
        }
    }
}
