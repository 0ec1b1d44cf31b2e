/*
 * Sets up a tree tab for the panel's end faces. The constructor passes its delegates to
 * MouseMoveChangeImageTabBase and then sets only the tab's TAG and its starting image.
 */
using System;
using System.Runtime.InteropServices;
using ElneBex.Wpf.Extensions.EventsHandlers.WeakAction;
using ElneBex.Revit.FramingExtensions4D.Classes.Utils;
using ElneBex.CommonControls.UI.TreeConfiguration.Classes;
using ElneBex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;

namespace ElneBex.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs;

/// <summary>
/// Включает в себя элементы, описывающие торцевые грани панели
/// </summary>
public class PointEndFacesTab : MouseMoveChangeImageTabBase
{
    [DllImport("gdi32.dll")]
    public static extern bool DeleteObject(IntPtr hObject);

    /// <summary>
    /// The four delegates go unchanged to the base constructor, which runs before TAG and
    /// TabInnerImage are assigned here.
    /// </summary>
    public PointEndFacesTab(
        WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
        WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction,
        WeakFunc<bool> canAddTab,
        WeakFunc<bool> canRemoveTab)
        : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
    {
        TAG = "PointEndFacesTab";
        // Builds a WPF pack URI into this assembly's Tabs image folder. The file name goes through
        // GetLocalizedFileName first, so that provider decides which file name is appended.
        TabInnerImage = "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\" + LocalizedFileNameProvider.GetLocalizedFileName("PointEndFacesTree_Tab1_2D_X.png");
    }
}
