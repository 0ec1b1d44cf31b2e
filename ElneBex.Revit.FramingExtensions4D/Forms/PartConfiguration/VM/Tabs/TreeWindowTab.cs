/*
 * Imageless tree tab whose display name and tag come straight from the caller; note that the
 * constructor takes the display name first and the tag second.
 */
using ElneBex.CommonControls.UI.TreeConfiguration.Classes;

namespace ElneBex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class TreeWindowTab : TreeViewTabProviderBase
    {
        public TreeWindowTab(string displayName, string tag)
        {
            this.TAG = tag;
            this.DisplayName = displayName;
        }
    }
}
