/*
 * Tab for CNC nailing settings. Both its caption and its group box caption come from the same
 * localization key. Its image names are built from the shared CNC tab folder and the base name
 * CNC_Nailing_Tab1.
 */
using System.Text;
using ElneBex.Revit.FramingExtensions4D.Classes.Utils;
using ElneBex.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using System.Runtime.CompilerServices;

namespace ElneBex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class CncNailingTab : MouseMoveChangeImageTabBase
    {
        public CncNailingTab()
        {
            this.TAG = "CncNailingTab";
            this.DisplayName = FramingLocalizationUtils.GetString("globalCaptionSheathingCncNailing", "");
            this.GroupBoxDisplayName = FramingLocalizationUtils.GetString("globalCaptionSheathingCncNailing", "");
            BaseImagePath = "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Nailing_Tab1";
            // Must run after BaseImagePath and BaseImageName are set, because the image URIs are
            // built from them. Here it yields CNC_Nailing_Tab1_2D.png as the inner image and
            // CNC_Nailing_Tab1_3D.png as the outer image.
            SetDefaultImages();
        }
    }
}
