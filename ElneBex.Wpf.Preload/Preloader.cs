/*
 * Constructs one object from each of several WPF, control and analytics types and discards them,
 * so calling Load makes the runtime load each referenced assembly and run those types' static and
 * instance constructors.
 */
using ElneBex.Wpf.Extensions;
using ElneBex.Wpf.Styles;
using ElneBex.Wpf.Controls;
using Ac.WpfControls;
using ElneBex.TreeListViewControl.TreeListViewCustom;
using ElneBex.HelpWindow.ToolTipModlessWindow;
using ElneBex.DataAnalytics;

namespace ElneBex.Wpf.Preload
{
    public static class Preloader
    {
        public static void Load()
        {
            //extensions
            new ElneBex.Wpf.Extensions.WpfStylesPreload();

            //styles
            new ElneBex.Wpf.Styles.WpfStylesPreload();

            //comtrols
            new ElneBex.Wpf.Controls.Preload();

            //common
            new ElneBex.Wpf.Common.Preload();

            new Ac.WpfControls.IntegerUpDown();

            new ElneBex.TreeListViewControl.TreeListViewCustom.TextChangedBehavior();

            new ElneBex.HelpWindow.ToolTipModlessWindow.HelpItem();

            new ElneBex.Microsoft.Xaml.Behaviors.Media.PlaySoundAction();

            // The returned event is not kept; only the work inside Create and TelemetryEvent's
            // type initialization takes effect.
            ElneBex.DataAnalytics.TelemetryEvent.Create("dummy", "dummy", 1);
        }
    }
}
