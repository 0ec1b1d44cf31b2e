// Stand-in for the Revit API (Autodesk.Revit.ApplicationServices): the application's settings at start-up.
using System.Collections.Generic;

namespace Autodesk.Revit.ApplicationServices
{
    public class ControlledApplication
    {
        private Dictionary<string, string> _libraryPaths = new Dictionary<string, string>();

        public IDictionary<string, string> GetLibraryPaths()
        {
            return new Dictionary<string, string>(_libraryPaths);
        }

        public void SetLibraryPaths(IDictionary<string, string> libraryPaths)
        {
            _libraryPaths = new Dictionary<string, string>(libraryPaths);
        }
    }
}
