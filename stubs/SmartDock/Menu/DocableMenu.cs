// Stand-in for the dock program's API (Ac.AppApi.v3_0_2): the menu an add-in gives the dock that loads it.
using System.Collections.Generic;
using Ac.AppApi.v3_0_2.Models.Menu;
using Autodesk.Revit.UI;

namespace Ac.AppApi.v3_0_2.Controllers.Interfaces
{
    public interface IDocableMenuCreator
    {
        DocableMenu CreateDocableAplicationMenus(UIApplication uiApp);
    }
}

namespace Ac.AppApi.v3_0_2.Models.Menu
{
    public class DocableMenu
    {
        public List<DocableMenuGroup> MenuGroups { get; } = new List<DocableMenuGroup>();
    }

    public class DocableMenuGroup
    {
        public DocableMenuGroupDefinition Definition { get; } = new DocableMenuGroupDefinition();

        public List<DockableMenuItem> MenuItems { get; } = new List<DockableMenuItem>();
    }

    public class DocableMenuGroupDefinition
    {
        public string Text { get; set; }
    }

    public class DockableMenuItem
    {
        public DockableMenuItem(string id, string text, string dllPath, string className)
        {
            Id = id;
            Text = text;
            DllPath = dllPath;
            ClassName = className;
        }

        public string Id { get; }

        public string Text { get; }

        public string DllPath { get; }

        public string ClassName { get; }

        public string ToolTip { get; set; }
    }
}
