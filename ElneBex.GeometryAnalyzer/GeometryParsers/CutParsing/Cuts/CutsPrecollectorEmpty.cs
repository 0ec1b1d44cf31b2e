/*
 * Implements ICutsPrecollector without inspecting geometry: the element and faces passed in are
 * ignored, and the settable Cuts list is returned.
 */
using ElneBex.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using ElneBex.GeometryAnalyzer.Models;

namespace ElneBex.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;

public class CutsPrecollectorEmpty : ICutsPrecollector
{
    public List<CutInfo> Cuts { get; set; } = new();

    public List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur)
    {
        // Hands back the same list instance on every call, so caller edits change Cuts.
        return Cuts;
    }
}
