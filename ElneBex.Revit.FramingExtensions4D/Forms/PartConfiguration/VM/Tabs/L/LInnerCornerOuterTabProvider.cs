/*
 * Tab for L-connection inner corner, outer sheathing. It shares the
 * PartConnectionSettingsWithSecondaryTab tag with the other corner tabs, and its images are
 * LConnectionTree_Tab4 in the Inner-Corner-Outer-Sheating folder.
 */
using Ac.Mui;
using System.Runtime.CompilerServices;
using ElneBex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.SubVM;


namespace ElneBex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{
    public class LInnerCornerOuterTabProvider : MouseMoveChangeImageTabBase
    {
        public LInnerCornerOuterTabProvider()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionInnerOuterSheating");
            BaseImagePath = "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\L\\Inner-Corner-Outer-Sheating\\";
            BaseImageName = "LConnectionTree_Tab4";
            // Runs after both image fields are set, giving LConnectionTree_Tab4_2D.png and
            // _3D.png.
            SetDefaultImages();
        }

        public bool IsModification { get; set; }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
    }

}
