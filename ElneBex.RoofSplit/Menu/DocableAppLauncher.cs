/*
 * Builds a dockable menu description for the roof-split commands. Each call creates a new
 * DocableMenu with three groups: panel layout planning holding the floating menu, create holding
 * side and roof panel creation, and delete holding side and roof panel deletion. Every item gets a
 * command class's full name, its localized label and tooltip, and this assembly's file path.
 */
namespace ElneBex.RoofSplit.Menu
{
	using Ac.AppApi.v3_0_2.Controllers.Interfaces;
	using Ac.AppApi.v3_0_2.Models.Menu;
	using Ac.Mui;
	using Autodesk.Revit.UI;
	using System;
	using System.Reflection;
	using ElneBex.RoofSplit.Commands;

	/// <summary>
	/// Deriving from MarshalByRefObject lets code in another AppDomain call this object through a
	/// proxy instead of a serialized copy.
	/// </summary>
	[Serializable]
	public class DocableAppLauncher : MarshalByRefObject, IDocableMenuCreator
	{

		public DocableAppLauncher()
		{

		}

		public DocableMenu CreateDocableAplicationMenus(UIApplication uiApp)
		{
			// This runs before every GetString call below, so all group captions, labels and
			// tooltips use the language it returns.
			Localization.Language = ElneBex.Utilities.AppDomainUtils.ConfigAppDomain.GetDesiredLanguage("en");

			var dllPath = Assembly.GetExecutingAssembly().Location;

			var menu = new DocableMenu();

			// The command type's full name is passed as both the first and last argument, and
			// dllPath is the same for every item.
			var cFloatingMenuItem = new DockableMenuItem(typeof(cFloatingMenu).FullName, Localization.GetString("cFloatingMenu"), dllPath, typeof(cFloatingMenu).FullName);
			cFloatingMenuItem.ToolTip = Localization.GetString("cFloatingMenuTooltip");

			var panelLayoutPlanningGroup = new DocableMenuGroup();

			panelLayoutPlanningGroup.Definition.Text = Localization.GetString("dockableMenuGroupPanelLayoutPlanning");


			panelLayoutPlanningGroup.MenuItems.Add(cFloatingMenuItem);

			// MenuGroups keeps the order in which groups are added: layout planning, then create,
			// then delete.
			menu.MenuGroups.Add(panelLayoutPlanningGroup);

			var cCreateAllSidePanelsItem = new DockableMenuItem(typeof(cCreateAllSidePanels).FullName, Localization.GetString("cCreateAllSidePanels"), dllPath, typeof(cCreateAllSidePanels).FullName);
			cCreateAllSidePanelsItem.ToolTip = Localization.GetString("cCreateAllSidePanelsTooltip");

			var cCreateAllRoofPanelsItem = new DockableMenuItem(typeof(cCreateAllRoofPanels).FullName, Localization.GetString("cCreateAllRoofPanels"), dllPath, typeof(cCreateAllRoofPanels).FullName);
			cCreateAllRoofPanelsItem.ToolTip = Localization.GetString("cCreateAllRoofPanelsTooltip");


			var createGroup = new DocableMenuGroup();

			createGroup.Definition.Text = Localization.GetString("dockableMenuCreate");

			createGroup.MenuItems.Add(cCreateAllSidePanelsItem);
			createGroup.MenuItems.Add(cCreateAllRoofPanelsItem);

			menu.MenuGroups.Add(createGroup);

			var cDeleteAllSidePanelsItem = new DockableMenuItem(typeof(cDeleteAllSidePanels).FullName, Localization.GetString("cDeleteAllSidePanels"), dllPath, typeof(cDeleteAllSidePanels).FullName);
			cDeleteAllSidePanelsItem.ToolTip = Localization.GetString("cDeleteAllSidePanelsTooltip");

			var cDeleteAllRoofPanelsItem = new DockableMenuItem(typeof(cDeleteAllRoofPanels).FullName, Localization.GetString("cDeleteAllRoofPanels"), dllPath, typeof(cDeleteAllRoofPanels).FullName);
			cDeleteAllRoofPanelsItem.ToolTip = Localization.GetString("cDeleteAllRoofPanelsTooltip");


			var deleteGroup = new DocableMenuGroup();

			deleteGroup.Definition.Text = Localization.GetString("dockableMenuDelete");

			deleteGroup.MenuItems.Add(cDeleteAllSidePanelsItem);
			deleteGroup.MenuItems.Add(cDeleteAllRoofPanelsItem);

			menu.MenuGroups.Add(deleteGroup);

			return menu;
		}
	}
}
