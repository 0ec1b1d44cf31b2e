using System.Windows;

namespace ElneBex.Wpf.Controls.Converters
{
    public static class SharedResources
    {
        /// <summary>
        /// The resource of that key from the application's resources.
        /// </summary>
        public static object GetResource(string key)
        {
            // Null when there is no current Application or no resource of that key.
            return Application.Current?.TryFindResource(key);
        }
    }
}
