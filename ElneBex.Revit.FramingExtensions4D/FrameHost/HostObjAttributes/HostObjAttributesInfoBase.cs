/*
 * Declares a class that can be built with or without a Revit host object type; it has no fields.
 */
namespace ElneBex.Revit.FramingExtensions4D.FrameHost.HostObjAttributes
{
    public class HostObjAttributesInfoBase
    {
        public HostObjAttributesInfoBase()
        {
        }

        public HostObjAttributesInfoBase(Autodesk.Revit.DB.HostObjAttributes frameHostType)
        {
        }
    }
}
