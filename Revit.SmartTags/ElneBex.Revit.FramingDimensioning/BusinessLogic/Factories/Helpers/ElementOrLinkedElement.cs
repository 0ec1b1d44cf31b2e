namespace ElneBex.Revit.FramingDimensioning.BusinessLogic.Factories.Helpers
{
    /// <summary>
    /// An element of the document or of a linked model.
    /// </summary>
    public class ElementOrLinkedElement
    {
    }
}
