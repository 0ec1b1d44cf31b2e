// Created by Preloader.Load so that its library is loaded before its XAML is.
namespace ElneBex.TreeListViewControl.TreeListViewCustom
{
    public class TextChangedBehavior
    {
        /// <summary>
        /// Empty on purpose: creating an instance is what loads this library.
        /// </summary>
        public TextChangedBehavior()
        {
        }
    }
}
