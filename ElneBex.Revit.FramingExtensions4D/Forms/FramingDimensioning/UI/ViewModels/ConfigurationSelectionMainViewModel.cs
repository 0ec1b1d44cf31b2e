/*
 * Declares a view model that only inherits the close-with-result event from its base.
 */
using ElneBex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;

namespace ElneBex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;

public class ConfigurationSelectionMainViewModel : ViewModelBaseForDetails
{
}
