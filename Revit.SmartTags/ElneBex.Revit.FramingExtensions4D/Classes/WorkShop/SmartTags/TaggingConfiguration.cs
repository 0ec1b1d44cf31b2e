namespace ElneBex.Revit.FramingExtensions4D.Classes.WorkShop.SmartTags
{
    /// <summary>
    /// The settings by which elements are tagged.
    /// </summary>
    public class TaggingConfiguration
    {
    }
}
