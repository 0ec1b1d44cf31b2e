/*
 * Forwards lookups of localized text to the shared Localization class; the one-argument form gives
 * back the key itself when no text exists.
 */
using Ac.Mui;

namespace ElneBex.Revit.FramingExtensions4D.Classes.Utils
{
    public static class FramingLocalizationUtils
    {
        public static string GetString(string key)
        {
            return Localization.GetString(key);
        }

        public static string GetString(string key, string defaultValue)
        {
            return Localization.GetString(key, defaultValue);
        }
    }
}
