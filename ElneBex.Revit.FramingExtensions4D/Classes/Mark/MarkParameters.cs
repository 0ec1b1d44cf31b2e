/*
 * Writes mark-related values onto a Revit element by parameter name through FramingParameterUtils.
 * The derived type sets Framing and Framing Layer, then delegates to the base, which sets Mark and
 * FM Wood Grade only when asked.
 */
using Autodesk.Revit.DB;
using ElneBex.Revit.FramingExtensions4D.Classes.Utils;
using System.Runtime.CompilerServices;
using EnumHellper = ElneBex.Revit.FramingExtensions4D.Classes.Utils.EnumHellper;

namespace ElneBex.Revit.FramingExtensions4D.Classes.Mark;

public class MarkParametersWithFramingLayer : MarkParameters
{
    public string Framing { get; set; }
    public string FramingLayer { get; set; } = "";

    /// <summary>
    /// Hides the base Apply instead of overriding it, so a call through a MarkParameters reference
    /// writes only Mark and the optional grade.
    /// </summary>
    public void Apply(Element element, bool applyFmWoodGrade = false)
    {
        FramingParameterUtils.SetParameterValue(element, "Framing", Framing);
        FramingParameterUtils.SetParameterValue(element, "Framing Layer", FramingLayer);
        base.Apply(element, applyFmWoodGrade);
    }
}

public class MarkParameters
{
    public string Mark { get; set; } = "";
    public string FmWoodGrade { get; set; } = "";

    public void Apply(Element element, bool applyFmWoodGrade = false)
    {
        FramingParameterUtils.SetParameterValue(element, "Mark", Mark);
        if (applyFmWoodGrade)
        {
            FramingParameterUtils.SetParameterValue(element, "FM Wood Grade", FmWoodGrade);
        }
    }
}
