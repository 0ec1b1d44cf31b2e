/*
 * V-connection inner corner, outer sheathing tab. It uses the shared corner tag and takes the
 * LConnectionTree_Tab4 images from the V Inner-Corner-Outer-Sheating folder. IsModification is a
 * stored flag only.
 */
using Ac.Mui;
using System.Runtime.CompilerServices;

namespace ElneBex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V
{
    public class VInnerCornerOuterTab : MouseMoveChangeImageTabBase
    {
        public VInnerCornerOuterTab()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionInnerOuterSheating");
            BaseImagePath = "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\V\\Inner-Corner-Outer-Sheating\\";
            BaseImageName = "LConnectionTree_Tab4";
            SetDefaultImages();
        }

        public bool IsModification { get; set; }
    }
}
