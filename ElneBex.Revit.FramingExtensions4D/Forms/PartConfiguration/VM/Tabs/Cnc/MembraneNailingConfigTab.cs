/*
 * Membrane nailing tab with a fixed tag and a localized caption. Its images come from the CNC
 * folder under the base name MembraneNailing_Tab.
 */
using ElneBex.Revit.FramingExtensions4D.Classes.Utils;
using ElneBex.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using ElneBex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM;
using ElneBex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using ElneBex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc;

namespace ElneBex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class MembraneNailingConfigTab : MouseMoveChangeImageTabBase
    {
        public MembraneNailingConfigTab()
        {
            this.TAG = "MembraneNailingConfigTab";
            this.DisplayName = FramingLocalizationUtils.GetString("globalCaptionMembraneNailing", "Membrane Nailing");
            BaseImagePath = "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "MembraneNailing_Tab";
            // Yields MembraneNailing_Tab_2D.png for the inner image and MembraneNailing_Tab_3D.png
            // for the outer image.
            SetDefaultImages();
        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {

        }
    }
}
