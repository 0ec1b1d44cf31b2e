using Autodesk.Revit.DB;

namespace ElneBex.Geometry
{
  public static class LineUtils
  {
    /// <summary>
    /// Both lines start at the same point and end at the same point.
    /// </summary>
    public static bool AreLinesEqual(Line first, Line second)
    {
      // Two nulls count as equal; a null against a line never does.
      if (first == null || second == null) {
        return first == second;
      }
      // Direction matters: a line and its reversed copy are not equal.
      return CurveUtils.GetEndPoint(first, 0).IsAlmostEqualTo(CurveUtils.GetEndPoint(second, 0))
        && CurveUtils.GetEndPoint(first, 1).IsAlmostEqualTo(CurveUtils.GetEndPoint(second, 1));
    }
  }
}
