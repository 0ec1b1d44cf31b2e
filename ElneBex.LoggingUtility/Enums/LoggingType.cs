/*
 * Log entry categories, each carrying an uppercase text label in a Description attribute.
 */
using System.ComponentModel;

namespace ElneBex.LoggingUtility.Enums;

public enum LoggingType
{
    /// <summary>
    /// As the first member, Empty is the default for an unset LoggingType.
    /// </summary>
    [Description("EMPTY")]
    Empty,
    [Description("DEBUG")]
    Debug,
    [Description("ERROR")]
    Error,
    [Description("SOFT ERROR")]
    SoftError,
    [Description("HARD ERROR")]
    HardError
}
