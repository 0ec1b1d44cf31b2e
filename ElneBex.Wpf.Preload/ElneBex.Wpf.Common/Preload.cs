// Created by Preloader.Load so that its library is loaded before its XAML is.
namespace ElneBex.Wpf.Common
{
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
