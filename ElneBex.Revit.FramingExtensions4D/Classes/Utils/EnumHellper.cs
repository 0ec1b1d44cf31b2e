/*
 * Reads an enum value's Description attribute by reflection and falls back to the value's name.
 */
using System;
using System.ComponentModel;
using System.Reflection;

namespace ElneBex.Revit.FramingExtensions4D.Classes.Utils
{
    public static class EnumHellper
    {
        /// <summary>
        /// The value's [Description], else its name.
        /// </summary>
        public static string GetDescription(Enum value)
        {
            // A value with no field of its own, such as an undefined number, makes GetField return
            // null, and the null flows on to the name fallback.
            var attribute = value.GetType().GetField(value.ToString())?.GetCustomAttribute<DescriptionAttribute>();
            return attribute?.Description ?? value.ToString();
        }
    }
}
