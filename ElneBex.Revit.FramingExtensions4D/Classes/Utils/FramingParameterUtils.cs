using Autodesk.Revit.DB;

namespace ElneBex.Revit.FramingExtensions4D.Classes.Utils
{
    public static class FramingParameterUtils
    {
        /// <summary>
        /// Sets the element's parameter of that name, where it has one that can be written.
        /// </summary>
        public static bool SetParameterValue(Element element, string parameterName, string value)
        {
            var parameter = element.LookupParameter(parameterName);
            // False for a missing or read-only parameter; short-circuiting keeps Set from being
            // called on either.
            return parameter != null && !parameter.IsReadOnly && parameter.Set(value);
        }
    }
}
