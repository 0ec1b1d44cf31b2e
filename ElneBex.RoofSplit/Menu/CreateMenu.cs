/*
 * Builds the ribbon panel: one push button per command class, each bound to that class in this
 * assembly and labelled with localized text keyed by the class name.
 */
namespace ElneBex.RoofSplit.Menu
{
	using System;
	using System.Reflection;
	using Ac.Mui;
	using Autodesk.Revit.UI;
	using ElneBex.RoofSplit.Commands;
	using ElneBex.Utilities.AppDomainUtils;

	public static class CreateMenu
	{
		public static bool InitializedFromRevitStartUp { get; set; }

		/// <summary>
		/// Adds the ribbon panel with a button for each command, named as in the dock menu.
		/// </summary>
		public static void Create(UIControlledApplication application)
		{
			var panel = application.CreateRibbonPanel(ConfigAppDomain.GetPanelNameBySmartDock());
			// The path of this assembly tells Revit which file to load each command class from.
			var dllPath = Assembly.GetExecutingAssembly().Location;

			foreach (Type command in new[] { typeof(cFloatingMenu), typeof(cCreateAllSidePanels), typeof(cCreateAllRoofPanels), typeof(cDeleteAllSidePanels), typeof(cDeleteAllRoofPanels) })
			{
				// The full type name is both the button's unique id and the class Revit loads, so
				// renaming a command class changes both.
				var button = new PushButtonData(command.FullName, Localization.GetString(command.Name), dllPath, command.FullName);
				// The tooltip key is the class name plus "Tooltip", such as
				// "cFloatingMenuTooltip"; with no text for it, the key itself is shown.
				button.ToolTip = Localization.GetString(command.Name + "Tooltip");
				panel.AddItem(button);
			}
		}
	}
}
