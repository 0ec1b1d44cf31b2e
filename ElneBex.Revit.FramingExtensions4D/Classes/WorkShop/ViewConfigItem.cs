/*
 * Renames a Revit view to a prefixed name and checks that the name took effect, logging a warning
 * through the assembly error logger when it did not. When asked to, it first retries with numbered
 * variants of the name.
 */
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Text;

using Autodesk.Revit.DB;

using ElneBex.ElementUtils;
using ElneBex.Revit.FramingExtensions4D.Forms.AssemblyErrorReport;



using ElneBex.WorkshopDrawings.Assembly.Log;
using ElneBex.Revit.FramingExtensions4D.Resources.ML;

using View = Autodesk.Revit.DB.View;

namespace ElneBex.Revit.FramingExtensions4D.Classes.WorkShop
{
    public class ViewConfigItem
    {
        /// <summary>
        /// Returns false when a rename throws or the final name differs from prefix plus name; a
        /// null view or blank combined name skips renaming and returns true.
        /// </summary>
        public bool SetViewName(View view, string name, string viewNamePrefix = "", bool tryToSetOtherNameIfFailedToSetPassedOne = false, bool addErrorsToLog = true)
        {
            try
            {
                if (view != null && !string.IsNullOrWhiteSpace(viewNamePrefix + name))
                {
                    if (tryToSetOtherNameIfFailedToSetPassedOne)
                    {
                        string viewNameTemp = name;
                        // Stripping trailing digits lets numbered retries replace an existing
                        // number instead of extending it, e.g. "Section 3" gives the root "Section
                        // ".
                        string viewNameRoot = viewNameTemp;
                        while (viewNameRoot.Length > 1 && char.IsDigit(viewNameRoot[viewNameRoot.Length - 1])) viewNameRoot = viewNameRoot.Substring(0, viewNameRoot.Length - 1);

                        for (int i = 1; i <= 50; i++)
                        {
                            try
                            {
                                view.SetViewName(viewNamePrefix + viewNameTemp);
                                // Reading the name back catches a rename that did not take effect
                                // without throwing; a match ends the retries.
                                if (view.GetViewName() == viewNamePrefix + viewNameTemp) break;
                                else
                                {
                                    // Keeps one space before the counter: name "Detail" failing at
                                    // i=1 yields "Detail 1" for the next attempt.
                                    if (viewNameRoot[viewNameRoot.Length - 1] != ' ') viewNameRoot = viewNameRoot + " ";
                                    viewNameTemp = viewNameRoot + i.ToString();
                                }
                            }
                            catch
                            {
                                // After an exception the next candidate is the unstripped name
                                // with the counter appended directly, e.g. "Detail2".
                                viewNameTemp = name + i.ToString();
                            }
                        }
                    }
                    else view.SetViewName(viewNamePrefix + name);

                    // Compares against the unsuffixed prefix plus name, and the logged warning is
                    // formatted with that name when logging is enabled.
                    if (view.GetViewName() != viewNamePrefix + name)
                    {
                        if (addErrorsToLog) AssemblyErrorLoger.Log(ReportItemType.Error, view, string.Format(SmartAssembliesML.GetString(SmartAssemblies.warnSettingAssemblyViewNameFailed), viewNamePrefix + name));
                        return false;
                    }
                }
            }
            catch { return false; }


            return true;
        }
    }
}
