/*
 * V-connection inner corner, inner sheathing tab. Its images are in the Tabs\V folder but use the
 * LConnectionTree_Tab2 base name, and it shares the PartConnectionSettingsWithSecondaryTab tag
 * with the other corner tabs.
 */
using Ac.Mui;
using System.Runtime.CompilerServices;

namespace ElneBex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V
{
    public class VInnerCornerInnerTab : MouseMoveChangeImageTabBase
    {
        public VInnerCornerInnerTab()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionInnerInnerSheating");
            BaseImagePath = "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\V\\Inner-Corner-Inner-Sheating\\";
            BaseImageName = "LConnectionTree_Tab2";
            SetDefaultImages();
        }

        public bool IsModification { get; set; }
    }
}
