/*
 * Tab for L-connection outer corner, inner sheathing. It uses the shared
 * PartConnectionSettingsWithSecondaryTab tag, and its images are LConnectionTree_Tab1 in the
 * Outer-Corner-Inner-Sheating folder.
 */
using Ac.Mui;
using System.Runtime.CompilerServices;
using ElneBex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.SubVM;

namespace ElneBex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{
    public class LOutterCornerInnerTabProvider : MouseMoveChangeImageTabBase
    {
        public LOutterCornerInnerTabProvider()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionOuterInnerSheating");
            BaseImagePath = "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\L\\Outer-Corner-Inner-Sheating\\";
            BaseImageName = "LConnectionTree_Tab1";
            // Resolves LConnectionTree_Tab1_2D.png and _3D.png from the fields set above.
            SetDefaultImages();
        }

        public bool IsModification { get; set; }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
    }
}
