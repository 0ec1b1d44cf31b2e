/*
 * Lists three view positions: Front, Back and Side.
 */
namespace ElneBex.Revit.FramingDimensioning.Application.ApplicationLevel.Configuration
{
    public enum DimensionElementsInViewPosition
    {
        Front,
        Back,
        Side
    }
}
