using System.Windows;

namespace ElneBex.Common.UI.ViewInitialization
{
    /// <summary>
    /// Prepares a window before it is shown.
    /// </summary>
    public interface IViewInitializer
    {
        /// <summary>
        /// The window is changed in place; nothing is returned.
        /// </summary>
        void InitializeView(Window window);
    }
}
