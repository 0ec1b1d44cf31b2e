/*
 * Tab for free-end end-connection sheathing. It uses the tag PartEndConnectionSettingsTab, as the
 * other F tabs do, with images from the Free-End-Outer folder under EndConnectionTree_Tab4.
 */
using Ac.Mui;
using System.Runtime.CompilerServices;
using ElneBex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.SubVM;

namespace ElneBex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F
{
    public class FreeEndEndTabProvider : MouseMoveChangeImageTabBase
    {
        public FreeEndEndTabProvider()
        {
            TAG = "PartEndConnectionSettingsTab";
            DisplayName = Localization.GetString("globalCaptionFreeEndEndConnectionSheathing");
            BaseImagePath = "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\EndConnection\\Free-End-Outer\\";
            BaseImageName = "EndConnectionTree_Tab4";
            // Yields EndConnectionTree_Tab4_2D.png and _3D.png in the resolved folder.
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
    }
}
