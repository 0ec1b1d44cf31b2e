using Ac.Mui;

namespace ElneBex.Revit.FramingExtensions4D.Resources.ML
{
    /// <summary>
    /// The texts of the smart assemblies.
    /// </summary>
    public static class SmartAssembliesML
    {
        public static string GetString(string key)
        {
            // Returns the key itself when no text exists for it.
            return Localization.GetString(key);
        }
    }

    /// <summary>
    /// The keys of the smart assemblies' texts.
    /// </summary>
    public static class SmartAssemblies
    {
        /// <summary>
        /// The value equals the name, so a missing text still shows a readable key.
        /// </summary>
        public const string warnSettingAssemblyViewNameFailed = "warnSettingAssemblyViewNameFailed";
    }
}
