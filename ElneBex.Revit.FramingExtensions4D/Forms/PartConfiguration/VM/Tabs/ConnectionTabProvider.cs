/*
 * Tab for T-connection inner sheathing settings. It shares the tag
 * PartConnectionSettingsWithSecondaryTab with the L and V corner tabs, takes its caption from
 * Localization with a key only, and draws images from the Tabs\T folder.
 */
using Ac.Mui;
using System.Runtime.CompilerServices;
using ElneBex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.SubVM;

namespace ElneBex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class ConnectionTabProvider : MouseMoveChangeImageTabBase
    {
        public ConnectionTabProvider()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionTConnectionInnerSheating");
            BaseImagePath = "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\T\\";
            BaseImageName = "TConnectionTree_Tab1";
            SetDefaultImages();
        }

        /// <summary>
        /// Plain auto-property; setting it does not change the images.
        /// </summary>
        public bool IsModification { get; set; }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
    }
}
