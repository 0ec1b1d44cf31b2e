/*
 * Exterior sheathing nailing tab whose caption and group box caption are resolved from
 * localization keys and text arguments passed by the caller. The tag is fixed as
 * ExteriorSheatingNailingTab, and the images come from the CNC folder under CNC_Nailing_Tab1.
 */
using System.Text;
using ElneBex.Revit.FramingExtensions4D.Classes.Utils;
using ElneBex.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using ElneBex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM;
using ElneBex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using ElneBex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc;
using System.Runtime.CompilerServices;

namespace ElneBex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class ExteriorSheatingNailingTab : MouseMoveChangeImageTabBase
    {
        public ExteriorSheatingNailingTab(string displayNameMlCode, string displayNameDefault, string groupBoxNameMlCode, string groupBoxNameDefault)
        {
            this.TAG = "ExteriorSheatingNailingTab";
            // Each caption pairs a key with its own text argument, so the tab caption and the
            // group box caption can differ.
            this.DisplayName = FramingLocalizationUtils.GetString(displayNameMlCode, displayNameDefault);
            this.GroupBoxDisplayName = FramingLocalizationUtils.GetString(groupBoxNameMlCode, groupBoxNameDefault);
            BaseImagePath = "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Nailing_Tab1";
            SetDefaultImages();
        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {

        }
    }
}
