/*
 * Declares one operation that takes a parsed element and a list of its faces, and returns the cuts
 * found as candidates.
 */
using ElneBex.GeometryAnalyzer.Models;

namespace ElneBex.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;

public interface ICutsPrecollector
{
    List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur);
}
