// Stand-in for the Revit API (Autodesk.Revit.UI): what Revit hands an add-in at start-up.
using System.Collections.Generic;
using Autodesk.Revit.ApplicationServices;

namespace Autodesk.Revit.UI
{
    public class UIControlledApplication
    {
        private readonly List<RibbonPanel> _ribbonPanels = new List<RibbonPanel>();

        public ControlledApplication ControlledApplication { get; } = new ControlledApplication();

        public RibbonPanel CreateRibbonPanel(string panelName)
        {
            var panel = new RibbonPanel(panelName);
            _ribbonPanels.Add(panel);
            return panel;
        }

        public List<RibbonPanel> GetRibbonPanels()
        {
            return new List<RibbonPanel>(_ribbonPanels);
        }
    }
}
