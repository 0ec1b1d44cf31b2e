/*
 * Declares an empty model class; the precollector receives a list of these.
 */
namespace ElneBex.GeometryAnalyzer.Models;

public class FaceInfo
{
}
