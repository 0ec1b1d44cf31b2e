// The classes Preloader.Load creates so that each library is loaded before its XAML is.
namespace ElneBex.Wpf.Common
{
    public class Preload
    {
        public Preload()
        {
        }
    }
}

namespace Ac.WpfControls
{
    public class IntegerUpDown
    {
        public IntegerUpDown()
        {
        }
    }
}

namespace ElneBex.TreeListViewControl.TreeListViewCustom
{
    public class TextChangedBehavior
    {
        public TextChangedBehavior()
        {
        }
    }
}

namespace ElneBex.HelpWindow.ToolTipModlessWindow
{
    public class HelpItem
    {
        public HelpItem()
        {
        }
    }
}

namespace ElneBex.Microsoft.Xaml.Behaviors.Media
{
    public class PlaySoundAction
    {
        public PlaySoundAction()
        {
        }
    }
}
