/*
 * Holds the choice of face-based or host-based filtering; a new configuration starts at
 * AllElements, the first member.
 */
namespace ElneBex.Revit.FramingDimensioning.BusinessLogic.Model.Rule
{
    public enum PointFaceOrHostBasedFilter
    {
        AllElements,
        OnlyFaceBased,
        OnlyHostBased
    }

    public class FilterElementsConfiguration
    {
        public PointFaceOrHostBasedFilter FaceOrHostBasedFilter { get; set; }
    }
}
