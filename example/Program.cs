using System;
using System.IO;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using ElneBex.Geometry;
using ElneBex.Revit.FramingExtensions4D.Forms;
using ElneBex.RoofSplit.Applications;
using ElneBex.RoofSplit.Menu;
using ElneBex.Utilities.AppDomainUtils;
using ElneBex.Utilities.ColorUtilities;

// As Revit: start the add-in.
var result = new StartUp().OnStartup(new UIControlledApplication());
Console.WriteLine($"Revit start-up of RoofSplit: {result}" + (result == Result.Failed ? " (the licence is refused)" : ""));

// As the dock: ask the add-in for its menu.
ConfigAppDomain.SetDesiredLanguage("en");
var menu = new DocableAppLauncher().CreateDocableAplicationMenus(new UIApplication());
foreach (var group in menu.MenuGroups)
{
    Console.WriteLine($"Dock group: {group.Definition.Text}");
    foreach (var item in group.MenuItems)
    {
        Console.WriteLine($"  {item.Text} - {item.ToolTip} ({item.ClassName})");
    }
}

// The libraries at work.
var color = ColorRGB.FromHSL(0.6, 0.5, 0.4);
Console.WriteLine($"HSL(0.6, 0.5, 0.4) is RGB({color.R}, {color.G}, {color.B})");

var settingsFile = Path.GetTempFileName();
ApplicationData.SerializeXmlWithPath(new[] { "Roof", "Side" }, settingsFile);
var settings = (string[])ApplicationData.DeserializeXmlFromPath(typeof(string[]), settingsFile, true);
File.Delete(settingsFile);
Console.WriteLine($"Settings read back from the file: {string.Join(", ", settings)}");

var lines = new[]
{
    Line.CreateBound(new XYZ(0, 0, 0), new XYZ(10, 0, 0)),
    Line.CreateBound(new XYZ(0, 0, 0), new XYZ(10, 0, 0)),
    Line.CreateBound(new XYZ(10, 0, 0), new XYZ(10, 5, 0)),
};
Console.WriteLine($"Lines: {lines.Length}, without duplicates: {lines.Distinct(new LineComparer()).Count()}");

var floor = TreeNodesInfoVM.GetFloorInfo();
var nodes = new[] { floor.CommonSettings, floor.WallFraming, floor.WindowFraming, floor.DoorFraming, floor.Ridge, floor.Nogging, floor.Brace };
Console.WriteLine("Floor configuration tree: " + string.Join(" | ", nodes.Where(node => node.IsVisible).Select(node => node.DisplayName)));
