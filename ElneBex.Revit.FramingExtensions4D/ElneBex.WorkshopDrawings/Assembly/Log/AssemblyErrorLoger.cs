/*
 * Collects error and warning entries in one static list that the whole process shares. Each Log
 * call appends an entry holding the type, the element and the message, and the report reads the
 * list.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using ElneBex.Revit.FramingExtensions4D.Forms.AssemblyErrorReport;

namespace ElneBex.WorkshopDrawings.Assembly.Log
{
    /// <summary>
    /// Keeps what went wrong while assemblies were made, for the error report.
    /// </summary>
    public static class AssemblyErrorLoger
    {
        /// <summary>
        /// Nothing here clears the list, so entries, duplicates included, stay until a caller
        /// removes them.
        /// </summary>
        public static List<AssemblyErrorReportItem> Items { get; } = new List<AssemblyErrorReportItem>();

        public static void Log(ReportItemType type, Element element, string message)
        {
            // Keeps a reference to the element itself; no identifier is stored.
            Items.Add(new AssemblyErrorReportItem(type, element, message));
        }
    }

    public class AssemblyErrorReportItem
    {
        public AssemblyErrorReportItem(ReportItemType type, Element element, string message)
        {
            Type = type;
            Element = element;
            Message = message;
        }

        public ReportItemType Type { get; }
        public Element Element { get; }
        public string Message { get; }
    }
}
