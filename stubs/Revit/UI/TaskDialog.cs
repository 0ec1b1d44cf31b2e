// Stand-in for the Revit API (Autodesk.Revit.UI): Revit's message box; here the text is kept and printed.
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.UI
{
    public static class TaskDialog
    {
        public static List<string> ShownTexts { get; } = new List<string>();

        public static void Show(string title, string mainInstruction)
        {
            ShownTexts.Add(mainInstruction);
            Console.WriteLine(title + ": " + mainInstruction);
        }
    }
}
