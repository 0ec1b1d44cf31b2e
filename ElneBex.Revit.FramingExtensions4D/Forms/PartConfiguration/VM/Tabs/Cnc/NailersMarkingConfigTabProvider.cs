/*
 * Position marking tab with the tag NailersMarkingConfigTab and a localized caption. Its images
 * come from the CNC folder under NailersMarking_Tab.
 */
using ElneBex.Revit.FramingExtensions4D.Classes.Utils;
using ElneBex.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using ElneBex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM;
using ElneBex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using ElneBex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc;

namespace ElneBex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class NailersMarkingConfigTabProvider : MouseMoveChangeImageTabBase
    {
        public NailersMarkingConfigTabProvider()
        {
            this.TAG = "NailersMarkingConfigTab";
            this.DisplayName = FramingLocalizationUtils.GetString("globalCaptionNailersMarking", "Position Marking");
            BaseImagePath = "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "NailersMarking_Tab";
            // Runs after BaseImagePath and BaseImageName are set, because both image URIs are
            // built from those two fields.
            SetDefaultImages();
        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {

        }
    }
}
