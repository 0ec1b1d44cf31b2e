using System;

namespace ElneBex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;

/// <summary>
/// A view model whose view closes when it says so, with its result.
/// </summary>
public class ViewModelBaseForDetails
{
    public event Action<bool> Close;

    public void CloseView(bool result)
    {
        // Without a subscriber, the call does nothing.
        Close?.Invoke(result);
    }
}
