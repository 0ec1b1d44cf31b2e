using ElneBex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;

namespace ElneBex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;

public class DimensionConfigurationMainViewModel : ViewModelBaseForDetails
{
    /// <summary>
    /// Only Load sets this, and only to true. Nothing here sets it back to false.
    /// </summary>
    public bool IsLoaded { get; private set; }

    /// <summary>
    /// Called by the view once it is shown.
    /// </summary>
    public void Load()
    {
        IsLoaded = true;
    }
}
