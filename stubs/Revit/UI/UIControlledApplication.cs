// Stand-in for the Revit API (Autodesk.Revit.UI): what Revit hands an add-in at start-up.
using Autodesk.Revit.ApplicationServices;

namespace Autodesk.Revit.UI
{
    public class UIControlledApplication
    {
        public ControlledApplication ControlledApplication { get; } = new ControlledApplication();
    }
}
