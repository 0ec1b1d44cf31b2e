using Autodesk.Revit.DB;
using ElneBex.Revit.FramingExtensions4D.Classes.Utils;
using ElneBex.Revit.MenuBuilder.ApplicationLevel.References;
using ElneBex.Revit.UnitUtilities.Revit2021;
using System.Runtime.CompilerServices;
using ElneBex.Common.Extensions;
using EnumHellper = ElneBex.Revit.FramingExtensions4D.Classes.Utils.EnumHellper;

namespace ElneBex.Revit.FramingExtensions4D.Classes.Mark;

public class MarkParametersWithFramingLayer : MarkParameters
{
    public string Framing { get; set; }
    public string FramingLayer { get; set; } = "";

    public void Apply(Element element, bool applyFmWoodGrade = false)
    {
        FramingParameterUtils.SetParameterValue(element, "Framing", Framing);
        FramingParameterUtils.SetParameterValue(element, "Framing Layer", FramingLayer);
        base.Apply(element, applyFmWoodGrade);
    }
}
