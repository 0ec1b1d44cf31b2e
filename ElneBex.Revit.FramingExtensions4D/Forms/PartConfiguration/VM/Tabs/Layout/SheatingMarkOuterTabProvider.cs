/*
 * Outer sheathing tab for sheathing mark settings. It has the same SheatingMarkTab tag as the
 * inner tab and reuses the Sheathing_LayoutTree_Tab2 images that the other outer layout tabs also
 * use.
 */
using ElneBex.Revit.FramingExtensions4D.Classes.Utils;
using ElneBex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM;
using ElneBex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using ElneBex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.SubVM;
using ElneBex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout;
using System.Runtime.CompilerServices;

namespace ElneBex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    public class SheatingMarkOuterTabProvider : MouseMoveChangeImageTabBase
    {
        public SheatingMarkOuterTabProvider()
        {
            this.TAG = "SheatingMarkTab";
            this.DisplayName = FramingLocalizationUtils.GetString("globalCaptionOuterSheating", "");
            BaseImagePath = "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
            BaseImageName = "Sheathing_LayoutTree_Tab2";
            // Runs after the image fields are set, giving Sheathing_LayoutTree_Tab2_2D.png and
            // _3D.png.
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
    }
}
