/*
 * Tests the RoofSplit add-in as Revit would host it. Start-up resets the culture and stops before
 * building a menu when the licence is refused. The ribbon panel and the dockable menu expose the
 * same commands in a fixed order, in the configured language and pointing at the add-in's
 * assembly. The last test runs the Example program with its console output captured and checks the
 * lines it prints. Several tests change process-wide values such as the culture, app-domain keys
 * and the language, and they reset the ones later tests depend on.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using Ac.Mui;
using Autodesk.Revit.UI;
using ElneBex.RoofSplit.Applications;
using ElneBex.RoofSplit.Commands;
using ElneBex.RoofSplit.Menu;
using ElneBex.Utilities.AppDomainUtils;
using Xunit;

namespace Program.Tests
{
    public class RoofSplitTests
    {
        /// <summary>
        /// Every button and dock item must name this assembly file. That is the add-in assembly
        /// containing StartUp.
        /// </summary>
        private static readonly string RoofSplitDll = typeof(StartUp).Assembly.Location;

        [Fact]
        public void OnStartup_ResetsTheCultureAndFailsWithoutMenuWhenTheLicenceIsRefused()
        {
            // A culture different from the installed one makes the reset by OnStartup observable.
            CultureInfo.CurrentCulture = CultureInfo.GetCultureInfo("fr-FR");
            var application = new UIControlledApplication();
            var startUp = new StartUp();

            // Start-up fails here, and the test checks that nothing was half-built: no ribbon
            // panel, no start-up flag. Shutdown still succeeds afterwards.
            Assert.Equal(Result.Failed, startUp.OnStartup(application));
            Assert.Equal(CultureInfo.InstalledUICulture, CultureInfo.CurrentCulture);
            Assert.Empty(application.GetRibbonPanels());
            Assert.False(CreateMenu.InitializedFromRevitStartUp);
            Assert.Equal(Result.Succeeded, startUp.OnShutdown(application));
        }

        [Fact]
        public void CreateMenu_AddsOnePanelWithAButtonForEachCommand()
        {
            Localization.Language = "en";
            // The panel name is read from this app-domain key. It is cleared right after Create so
            // later tests fall back to the default name.
            ConfigAppDomain.SetValue(ConfigAppDomain.SmartDockVendorPanelNameDomainKey, "Roof");
            var application = new UIControlledApplication();

            CreateMenu.Create(application);
            ConfigAppDomain.SetValue(ConfigAppDomain.SmartDockVendorPanelNameDomainKey, null);

            var panel = Assert.Single(application.GetRibbonPanels());
            Assert.Equal("Roof", panel.Name);
            var buttons = panel.Items.Cast<PushButtonData>().ToList();
            // The button order is fixed: index 1 creates the side panels and index 4 deletes the
            // roof panels, which the next assertions depend on.
            Assert.Equal(new[] { "Floating menu", "Create all side panels", "Create all roof panels", "Delete all side panels", "Delete all roof panels" }, buttons.Select(b => b.Text));
            Assert.Equal("Deletes the panels of every roof", buttons[4].ToolTip);
            Assert.All(buttons, b => Assert.Equal(RoofSplitDll, b.AssemblyName));
            Assert.Equal(typeof(cCreateAllSidePanels).FullName, buttons[1].ClassName);
        }

        [Fact]
        public void DockMenu_GivesThreeGroupsInTheDesiredLanguage()
        {
            // The dock launcher applies the desired language to Localization.Language. It is set
            // back to "en" straight after, because later tests expect English texts.
            ConfigAppDomain.SetDesiredLanguage("de");
            var menu = new DocableAppLauncher().CreateDocableAplicationMenus(new UIApplication());
            Assert.Equal("de", Localization.Language);
            ConfigAppDomain.SetDesiredLanguage("en");

            Assert.Equal(new[] { "Panel layout planning", "Create", "Delete" }, menu.MenuGroups.Select(g => g.Definition.Text));
            // The three groups hold 1, 2 and 2 items. Item 0 of group 0 is the floating menu and
            // item 1 of group 2 deletes the roof panels.
            Assert.Equal(new[] { 1, 2, 2 }, menu.MenuGroups.Select(g => g.MenuItems.Count));
            var floating = menu.MenuGroups[0].MenuItems[0];
            Assert.Equal(("Floating menu", "Opens the floating menu", RoofSplitDll, typeof(cFloatingMenu).FullName),
                (floating.Text, floating.ToolTip, floating.DllPath, floating.ClassName));
            var deleteRoof = menu.MenuGroups[2].MenuItems[1];
            Assert.Equal(("Delete all roof panels", typeof(cDeleteAllRoofPanels).FullName), (deleteRoof.Text, deleteRoof.ClassName));
        }

        [Fact]
        public void Example_PlaysTheHostsAndPrintsTheLibrariesAtWork()
        {
            var output = new StringWriter();
            var console = Console.Out;
            Console.SetOut(output);
            try
            {
                // The Example assembly's entry point is invoked with an empty argument array. The
                // finally block restores the real console even if the program throws.
                Assembly.Load("Example").EntryPoint.Invoke(null, new object[] { Array.Empty<string>() });
            }
            finally
            {
                Console.SetOut(console);
            }

            var text = output.ToString();
            Assert.Contains("Revit start-up of RoofSplit: Failed (the licence is refused)", text);
            Assert.Contains("Dock group: Delete", text);
            Assert.Contains("Settings read back from the file: Roof, Side", text);
            Assert.Contains("Lines: 3, without duplicates: 2", text);
            Assert.Contains("Floor configuration tree: Common settings", text);
        }
    }
}
