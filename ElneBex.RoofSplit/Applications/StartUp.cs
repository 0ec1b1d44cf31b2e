/*
 * Revit external application: on startup it resets the culture, runs a package and software check,
 * sets the localization language and builds the menu. Shutdown does nothing.
 */
namespace ElneBex.RoofSplit.Applications
{
	using ElneBex.RoofSplit.Menu;
	using Autodesk.Revit.Attributes;
	using Autodesk.Revit.UI;
	using Ac.Mui;
	using ElneBex.Utilities.AppDomainUtils;

	[Regeneration(RegenerationOption.Manual)]
	[Transaction(TransactionMode.Manual)]
	public class StartUp : IExternalApplication
	{

		public Result OnStartup(UIControlledApplication application)
		{
			Utils.Culture.ResetCurrentCultureToOriginal();

			// A failed check returns Failed at once, so no language is set and no menu is created.
			if (!CheckCurrentPackageAndSoftware.Check())
				return Result.Failed;

			Localization.Language = ElneBex.Utilities.AppDomainUtils.ConfigAppDomain.GetDesiredLanguage("en");

			CreateMenu.InitializedFromRevitStartUp = true;
			CreateMenu.Create(application);

			return Result.Succeeded;
		}

		public Result OnShutdown(UIControlledApplication application)
		{
			return Result.Succeeded;
		}
	}
}
