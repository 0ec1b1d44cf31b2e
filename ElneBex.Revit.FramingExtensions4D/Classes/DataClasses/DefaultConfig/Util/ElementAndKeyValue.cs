/*
 * Pairs a Revit element with a KeyValue so both travel together as one object.
 */
using ElneBex.ElementExtentions.StorageClasses;
using Autodesk.Revit.DB;

namespace ElneBex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Util;

public class ElementAndKeyValue(Element element, KeyValue keyValue)
{
    /// <summary>
    /// Public, writable fields set from the constructor arguments, with no null checks.
    /// </summary>
    public Element Element = element;
    public KeyValue KeyValue = keyValue;
}
