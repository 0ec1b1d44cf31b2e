/*
 * Keeps a nogging block's index and turns it into a display suffix through the shared Roman
 * numeral helper: index 0 gives "", index 2 gives " III".
 */
using ElneBex.Revit.FramingExtensions4D.Forms.RP;

namespace ElneBex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings
{
    public class NoggingBlockVm : RuleParameterExtendedProviderBase
    {
        public int Index { get; set; }

        public string GetIndexString()
        {
            return NoggingInfoVM.GetRomanNumberFromIndexSkipFirst(Index);
        }
    }
}
