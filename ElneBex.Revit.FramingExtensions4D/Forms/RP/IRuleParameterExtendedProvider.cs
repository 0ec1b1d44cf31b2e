using ElneBex.Revit.FramingExtensions4D.Classes.DataClasses;

namespace ElneBex.Revit.FramingExtensions4D.Forms.RP
{
    /// <summary>
    /// A group of rule parameters shown as one tab of a tree node.
    /// </summary>
    public interface IRuleParameterExtendedProvider
    {
        string TAG { get; }
        string GroupName { get; }
        /// <summary>
        /// With INVALID, or when no name is found for the stud type, TreeNodesInfoVM.SetTabNames
        /// uses GroupName as the caption.
        /// </summary>
        StudType StudsType { get; }
        string DisplayName { get; set; }
    }

    public class RuleParameterExtendedProviderBase : IRuleParameterExtendedProvider
    {
        public string TAG { get; set; }
        public string GroupName { get; set; }
        public StudType StudsType { get; set; }
        public string DisplayName { get; set; }
    }
}
