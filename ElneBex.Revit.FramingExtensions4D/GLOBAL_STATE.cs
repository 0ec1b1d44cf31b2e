/*
 * Keeps the state of the running tool in static fields that any code can read or change. The
 * helper methods compare those fields to tell whether the tool is for steel, concrete or a roof,
 * and they build the localized host name.
 */
using Ac.Mui;
using Autodesk.Revit.DB.Structure;

namespace ElneBex.Revit.FramingExtensions4D
{
    /// <summary>
    /// The state of the tool that runs: set by whoever starts it.
    /// </summary>
    public static class GLOBAL_STATE
    {
        public enum FrameHostTypesEnum
        {
            Wood,
            Floor,
            Roof
        }

        public enum FrameHostType
        {
            WallFrame,
            FloorFrame,
            RoofFrame
        }

        /// <summary>
        /// Wood until a caller sets another host type, so IsRoof returns false by default.
        /// </summary>
        public static FrameHostTypesEnum FRAME_HOST_TYPE = FrameHostTypesEnum.Wood;

        /// <summary>
        /// Wood by default, so IsSteelTool and IsConcreteTool both return false until a caller
        /// changes it.
        /// </summary>
        public static StructuralMaterialType TOOL_MATERIAL = StructuralMaterialType.Wood;

        public static bool IsSteelTool()
        {
            return TOOL_MATERIAL == StructuralMaterialType.Steel;
        }

        public static bool IsConcreteTool()
        {
            return TOOL_MATERIAL == StructuralMaterialType.Concrete;
        }

        public static bool IsRoof()
        {
            return FRAME_HOST_TYPE == FrameHostTypesEnum.Roof;
        }

        public static string GetFrameHostString()
        {
            // Builds keys such as "frameHostRoof"; when no text exists for the key, the key itself
            // is returned.
            return Localization.GetString("frameHost" + FRAME_HOST_TYPE);
        }
    }
}
