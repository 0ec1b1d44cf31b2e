using ElneBex.Wpf.Extensions.ObservableCollections;

namespace ElneBex.Revit.FramingExtensions4D.Forms.RP
{
    /// <summary>
    /// A node of the configuration tree with the rule parameter groups it shows.
    /// </summary>
    public class NameIRuleParameterProviderExtended
    {
        /// <summary>
        /// TreeNodesInfoVM.SetTo matches nodes by this tag and updates only the first node with a
        /// given tag.
        /// </summary>
        public string TAG { get; set; }
        public string Name { get; set; }
        public string ImageResourceName { get; set; }
        public bool IsVisible { get; set; } = true;
        public ObservableCollectionEx<IRuleParameterExtendedProvider> RuleParamProvider { get; set; } = new ObservableCollectionEx<IRuleParameterExtendedProvider>();
    }
}
