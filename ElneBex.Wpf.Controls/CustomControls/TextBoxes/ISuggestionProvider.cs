/*
 * A contract for returning the suggestions that match a filter string as a non-generic sequence.
 */
using System.Collections;

namespace ElneBex.Wpf.Controls.CustomControls.TextBoxes;

public interface ISuggestionProvider
{
    IEnumerable GetSuggestions(string filter);
}
