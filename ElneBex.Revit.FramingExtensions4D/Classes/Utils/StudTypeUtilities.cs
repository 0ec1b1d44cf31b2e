/*
 * Turns a stud type into text for the user through the localized text lookup.
 */
using Autodesk.Revit.DB.Structure;
using ElneBex.Revit.FramingExtensions4D.Classes.DataClasses;
using ElneBex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;

namespace ElneBex.Revit.FramingExtensions4D.Classes.Utils
{
    public static class StudTypeUtilities
    {
        /// <summary>
        /// The localized name of the stud type.
        /// </summary>
        public static string GetEnumName(StudType studType, Config.ConfigurationType configurationType, StructuralMaterialType materialType, string tabTag)
        {
            // Builds keys such as "enumStudTypeKingStud"; when no text exists for that key, the
            // plain enum name, here "KingStud", is returned.
            return FramingLocalizationUtils.GetString("enumStudType" + studType, studType.ToString());
        }
    }
}
