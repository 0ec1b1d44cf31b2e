using System.Collections.Generic;
using ElneBex.Revit.FramingExtensions4D.Forms.RP;

namespace ElneBex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings
{
    /// <summary>
    /// An opening's rule parameters, some of which hold further groups of their own.
    /// </summary>
    public class DoubleTabOpeningRuleParameterProviderBase : RuleParameterExtendedProviderBase
    {
        /// <summary>
        /// Starts empty rather than null, so callers can add to it without checking.
        /// </summary>
        public List<RuleParameterExtended> RuleParameters { get; set; } = new List<RuleParameterExtended>();
    }
}
