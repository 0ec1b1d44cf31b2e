// Stand-in for the Revit API (Autodesk.Revit.UI): what an add-in implements for Revit to start it,
// and the ribbon it adds its buttons to.
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.UI
{
    public enum Result
    {
        Failed = -1,
        Succeeded = 0,
        Cancelled = 1
    }

    public interface IExternalApplication
    {
        Result OnStartup(UIControlledApplication application);

        Result OnShutdown(UIControlledApplication application);
    }

    public interface IExternalCommand
    {
        Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements);
    }

    public class ExternalCommandData
    {
    }

    public class UIApplication
    {
    }

    public class RibbonPanel
    {
        private readonly List<RibbonItemData> _items = new List<RibbonItemData>();

        public RibbonPanel(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public IList<RibbonItemData> Items => _items.AsReadOnly();

        public void AddItem(RibbonItemData item)
        {
            _items.Add(item);
        }
    }

    public class RibbonItemData
    {
        public RibbonItemData(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public string ToolTip { get; set; }
    }

    public class PushButtonData : RibbonItemData
    {
        public PushButtonData(string name, string text, string assemblyName, string className) : base(name)
        {
            Text = text;
            AssemblyName = assemblyName;
            ClassName = className;
        }

        public string Text { get; }

        public string AssemblyName { get; }

        public string ClassName { get; }
    }
}

namespace Autodesk.Revit.DB
{
    public class ElementSet
    {
    }
}
