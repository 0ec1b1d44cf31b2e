/*
 * Defines five ribbon commands that share one base class. Its Execute sets the message to the
 * localized class name followed by a fixed notice and returns Failed, so no command changes the
 * model.
 */
namespace ElneBex.RoofSplit.Commands
{
	using Ac.Mui;
	using Autodesk.Revit.Attributes;
	using Autodesk.Revit.DB;
	using Autodesk.Revit.UI;

	/// <summary>
	/// A command that the ribbon and the dock start; the work of the commands is not in this build.
	/// </summary>
	public abstract class CommandNotInThisBuild : IExternalCommand
	{
		/// <summary>
		/// GetType() gives the concrete subclass, so each command uses its own class name, such as
		/// "cCreateAllRoofPanels", as its text key.
		/// </summary>
		public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
		{
			message = Localization.GetString(GetType().Name) + ": the work of this command is not in this build.";
			return Result.Failed;
		}
	}

	/// <summary>
	/// With manual transaction mode Revit opens no transaction around the command, so any change to
	/// the model would have to start its own.
	/// </summary>
	[Regeneration(RegenerationOption.Manual)]
	[Transaction(TransactionMode.Manual)]
	public class cFloatingMenu : CommandNotInThisBuild
	{
	}

	[Regeneration(RegenerationOption.Manual)]
	[Transaction(TransactionMode.Manual)]
	public class cCreateAllSidePanels : CommandNotInThisBuild
	{
	}

	[Regeneration(RegenerationOption.Manual)]
	[Transaction(TransactionMode.Manual)]
	public class cCreateAllRoofPanels : CommandNotInThisBuild
	{
	}

	[Regeneration(RegenerationOption.Manual)]
	[Transaction(TransactionMode.Manual)]
	public class cDeleteAllSidePanels : CommandNotInThisBuild
	{
	}

	[Regeneration(RegenerationOption.Manual)]
	[Transaction(TransactionMode.Manual)]
	public class cDeleteAllRoofPanels : CommandNotInThisBuild
	{
	}
}
