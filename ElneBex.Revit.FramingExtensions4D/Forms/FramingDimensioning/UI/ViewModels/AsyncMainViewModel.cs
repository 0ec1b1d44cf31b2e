/*
 * Declares an empty view model class with no members.
 */
namespace ElneBex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;

public class AsyncMainViewModel
{
}
