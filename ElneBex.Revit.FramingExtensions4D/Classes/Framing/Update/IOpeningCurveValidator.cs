/*
 * Declares a single check of whether a Revit curve can be framed.
 */
using Autodesk.Revit.DB;

namespace ElneBex.Revit.FramingExtensions4D.Classes.Framing.Update
{
    public interface IOpeningCurveValidator
    {
        bool IsCurveValidForFrame(Curve c);
    }
}
