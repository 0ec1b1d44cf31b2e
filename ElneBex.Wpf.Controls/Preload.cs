namespace ElneBex.Wpf.Controls
{
    /// <summary>
    /// Created at start so that this library is loaded before its XAML is.
    /// </summary>
    public class Preload
    {
        /// <summary>
        /// Empty on purpose: creating an instance is what loads this library.
        /// </summary>
        public Preload()
        {
        }
    }
}
