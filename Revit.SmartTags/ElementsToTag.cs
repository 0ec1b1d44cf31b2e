/*
 * Bundles a view, a list of elements or linked elements, and a tagging configuration into one
 * settable holder with no logic.
 */
using ElneBex.Revit.FramingDimensioning.BusinessLogic.Factories.Helpers;
using ElneBex.Revit.FramingExtensions4D.Classes.WorkShop.SmartTags;
using Autodesk.Revit.DB;
using System.Collections.Generic;

class ElementsToTag
{
    public View View { get; set; }

    /// <summary>
    /// Starts as null, because no list is created here.
    /// </summary>
    public List<ElementOrLinkedElement> ElementsComb { get; set; }

    public TaggingConfiguration TagConfig { get; set; }
}
