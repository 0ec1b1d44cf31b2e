/*
 * V-connection outer corner, outer sheathing tab. It uses the shared corner tag and takes the
 * LConnectionTree_Tab3 images from the V Outer-Corner-Outer-Sheating folder. IsModification is a
 * stored flag only.
 */
using Ac.Mui;
using System.Runtime.CompilerServices;

namespace ElneBex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V
{
    public class VOuterCornerOuterTab : MouseMoveChangeImageTabBase
    {
        public VOuterCornerOuterTab()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionOuterOutterSheating");
            BaseImagePath = "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\V\\Outer-Corner-Outer-Sheating\\";
            BaseImageName = "LConnectionTree_Tab3";
            SetDefaultImages();
        }
        public bool IsModification { get; set; }
    }
}
