/*
 * Accepts every curve unconditionally, so no opening curve is rejected for framing.
 */
using Autodesk.Revit.DB;

namespace ElneBex.Revit.FramingExtensions4D.Classes.Framing.Update
{
    public class EmptyValidator : IOpeningCurveValidator
    {
        public bool IsCurveValidForFrame(Curve c) => true;
    }
}
