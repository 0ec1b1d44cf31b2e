/*
 * Holds the configuration type enumeration; only NONE carries a Description attribute, so a
 * description lookup gives "None" for it and the bare name for the rest.
 */
using System.ComponentModel;

namespace ElneBex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig
{
    public class Config
    {
        public enum ConfigurationType
        {
            [Description("None")]
            NONE,
            Wood,
            WoodLog,
            Siding,
            VerticalSiding,
            Batting
        }
    }
}
