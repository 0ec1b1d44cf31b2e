/*
 * Declares an empty interface; its implementers are the elements handed to the cut precollector.
 */
namespace ElneBex.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;

public interface IParsedElement
{
}
