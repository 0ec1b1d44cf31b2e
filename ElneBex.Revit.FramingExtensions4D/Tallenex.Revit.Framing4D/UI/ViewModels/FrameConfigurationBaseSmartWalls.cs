using System.Xml.Serialization;
using ElneBex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;

namespace Tallenex.Revit.Framing4D.UI.ViewModels;

public class FrameConfigurationBaseSmartWalls : FrameConfigurationBase
{
    [XmlIgnore]
    public double ThicknessApi = -1;

    public FrameConfigurationBaseSmartWalls()
    {
    }

    /// <summary>
    /// No display name is passed to the base, so DisplayName shows Name.
    /// </summary>
    public FrameConfigurationBaseSmartWalls(string name, string guid, Config.ConfigurationType configurationType, int structuralMaterialType, double thicknessApi)
        : base(name, guid, configurationType, structuralMaterialType)
    {
        ThicknessApi = thicknessApi;
    }
}
