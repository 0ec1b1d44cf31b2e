/*
 * Declares an empty model class, used as the item type of precollected cuts.
 */
namespace ElneBex.GeometryAnalyzer.Models;

public class CutInfo
{
}
