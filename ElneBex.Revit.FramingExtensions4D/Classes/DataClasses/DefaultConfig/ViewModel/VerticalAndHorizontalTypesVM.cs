/*
 * Holds framing type settings as plain settable properties: one class pairs a vertical and a
 * horizontal settings group, and each group carries five RuleParameterExtended values.
 */
#region Namespaces
using ElneBex.Revit.FramingExtensions4D.Forms.RP;
using System.Windows;
#endregion

namespace ElneBex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel
{
    public class VerticalAndHorizontalTypesVM
    {
        /// <summary>
        /// Neither group has an initializer, so both start null until a caller assigns them.
        /// </summary>
        public TypeSettingsVM VerticalElementsSettings { get; set; }
        public TypeSettingsVM HorizontalElementsSettings { get; set; }
    }

    
    public class TypeSettingsVM
    {        

        public RuleParameterExtended SelectedType { get; set; }
        public RuleParameterExtended Width { get; set; }
        public RuleParameterExtended Depth { get; set; }
        public RuleParameterExtended DepthByLayer { get; set; }
        public RuleParameterExtended UseForAll { get; set; }
    }
    
}
