using Autodesk.Revit.DB;

namespace ElneBex.ElementUtils
{
    public static class ViewExtensions
    {
        /// <summary>
        /// Names the view; a name that cannot be set leaves the view's name as it was.
        /// </summary>
        public static bool SetViewName(this View view, string name)
        {
            try
            {
                // Revit throws for a name it rejects, such as a duplicate; that becomes false, and
                // the old name stays.
                view.Name = name;
                return true;
            }
            catch
            {
                return false;
            }
        }

        public static string GetViewName(this View view)
        {
            // Reads the name straight from the view.
            return view.Name;
        }
    }
}
