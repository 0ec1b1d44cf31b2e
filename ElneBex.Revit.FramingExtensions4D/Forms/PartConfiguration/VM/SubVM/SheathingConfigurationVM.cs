/*
 * Declares an empty view model class with no members.
 */
namespace ElneBex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.SubVM
{
    public class SheathingConfigurationVM
    {
    }
}
