namespace ElneBex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes
{
    /// <summary>
    /// A framing type: its family, name, id and section.
    /// </summary>
    public abstract class CommonTypeInfoBase
    {
        /// <summary>
        /// Plain get/set members with no checks; any value, null included, is kept as given.
        /// </summary>
        public string TypeName { get; set; }
        public string TypeFamilyName { get; set; }
        public string TypeUID { get; set; }
        public double Width { get; set; }
        public double Depth { get; set; }
    }

    /// <summary>
    /// A framing type as a configuration file keeps it.
    /// </summary>
    public class SerializedType : CommonTypeInfoBase
    {
    }
}
