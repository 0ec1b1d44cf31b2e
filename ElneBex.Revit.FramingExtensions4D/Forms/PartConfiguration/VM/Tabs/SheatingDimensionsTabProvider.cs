/*
 * Tab for sheathing dimension settings. Its tag is the same text as its image base name,
 * SheathingDimensionsTree_Tab1, and its images come from the SheatingDimensions folder, with the
 * caption looked up by key through Localization.
 */
using ElneBex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.SubVM;
using Ac.Mui;
using System.Runtime.CompilerServices;

namespace ElneBex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class SheatingDimensionsTabProvider : MouseMoveChangeImageTabBase
    {
        public SheatingDimensionsTabProvider()
        {
            TAG = "SheathingDimensionsTree_Tab1";
            DisplayName = Localization.GetString("globalCaptionSheatingDimensions");
            BaseImagePath = "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheatingDimensions\\";
            BaseImageName = "SheathingDimensionsTree_Tab1";
            // Yields SheathingDimensionsTree_Tab1_2D.png and _3D.png in the resolved folder.
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
    }
}
