// Created by Preloader.Load so that its library is loaded before its XAML is.
namespace ElneBex.Microsoft.Xaml.Behaviors.Media
{
    public class PlaySoundAction
    {
        /// <summary>
        /// Empty on purpose: creating an instance is what loads this library.
        /// </summary>
        public PlaySoundAction()
        {
        }
    }
}
