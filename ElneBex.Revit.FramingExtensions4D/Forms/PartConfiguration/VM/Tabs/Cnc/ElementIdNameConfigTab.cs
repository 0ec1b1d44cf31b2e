/*
 * Tab for element identification settings. It sets a fixed tag, looks up its caption through
 * FramingLocalizationUtils with a key and a text argument, and points its images at the CNC tab
 * folder under the base name CNC_Mark_Tab.
 */
using System.Text;
using ElneBex.Revit.FramingExtensions4D.Classes.Utils;
using ElneBex.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using ElneBex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using ElneBex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc;
using System.Runtime.CompilerServices;
using ElneBex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.SubVM;

namespace ElneBex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class ElementIdNameConfigTab : MouseMoveChangeImageTabBase
    {
        public ElementIdNameConfigTab()
        {
            this.TAG = "ElementIdNameConfigTab";
            this.DisplayName = FramingLocalizationUtils.GetString("globalCaptionElementIdentification", "Element Identification");
            BaseImagePath = "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Mark_Tab";
            // Runs last, so the CNC_Mark_Tab_2D.png and _3D.png URIs use the path and name set
            // just above.
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
    }
}
