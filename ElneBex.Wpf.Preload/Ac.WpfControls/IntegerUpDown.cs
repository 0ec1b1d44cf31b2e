// Created by Preloader.Load so that its library is loaded before its XAML is.
namespace Ac.WpfControls
{
    public class IntegerUpDown
    {
        /// <summary>
        /// Empty on purpose: creating an instance is what loads this library.
        /// </summary>
        public IntegerUpDown()
        {
        }
    }
}
