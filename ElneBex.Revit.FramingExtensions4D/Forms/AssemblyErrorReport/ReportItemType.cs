/*
 * Classifies report entries as Error or Warning; Error is the default value.
 */
namespace ElneBex.Revit.FramingExtensions4D.Forms.AssemblyErrorReport
{
    public enum ReportItemType
    {
        Error,
        Warning
    }
}
