using ElneBex.CommonControls.UI;

namespace ElneBex.Revit.FramingExtensions4D
{
    /// <summary>
    /// The user's settings for the running tool.
    /// </summary>
    public static class GLOBAL_SETTINGS
    {
        /// <summary>
        /// Mutable static fields: any assignment is seen by every later reader.
        /// </summary>
        public static bool OPEN_ALL_TREE = false;

        public static UserProficiencyLevel UserProficiencySmartDimensions = UserProficiencyLevel.Manual;
    }
}
