using System.Globalization;
using System.Resources;

namespace Ac.Mui
{
    /// <summary>
    /// The texts of the user interface in the language chosen (two-letter code).
    /// </summary>
    public static class Localization
    {
        private static readonly ResourceManager Strings = new ResourceManager("Ac.Mui.Strings", typeof(Localization).Assembly);

        /// <summary>
        /// Must be a culture name .NET knows, such as "en"; CultureInfo.GetCultureInfo throws for
        /// an unknown name.
        /// </summary>
        public static string Language { get; set; } = "en";

        public static string GetString(string key)
        {
            return GetString(key, key);
        }

        public static string GetString(string key, string defaultValue)
        {
            // ResourceManager falls back through parent cultures to the neutral resources and
            // returns null only when the key exists nowhere.
            return Strings.GetString(key, CultureInfo.GetCultureInfo(Language)) ?? defaultValue;
        }
    }
}
