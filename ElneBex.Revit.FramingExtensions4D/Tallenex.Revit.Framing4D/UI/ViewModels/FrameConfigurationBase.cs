/*
 * Describes a framing configuration by name, guid, configuration type and structural material,
 * defaulting to wood. DisplayName shows a separate display text when one is given and otherwise
 * falls back to Name, and it is not written to XML. GetNone builds the placeholder entry that
 * stands for no configuration.
 */
using ElneBex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using ElneBex.Revit.FramingExtensions4D.Classes.Utils;
using System.Xml.Serialization;
using Autodesk.Revit.DB.Structure;
using static Ac.Mui.Localization;

namespace Tallenex.Revit.Framing4D.UI.ViewModels;

public class FrameConfigurationBase
{
    private string _name;
    private string _displayName;
    private string _guid;
    private Config.ConfigurationType _ct;
    public Config.ConfigurationType Ct { get => _ct; set => _ct = value; }
    public string Name { get => _name; set => _name = value; }
    [XmlIgnore]
    public string DisplayName { get => string.IsNullOrWhiteSpace(_displayName) ? Name : _displayName; set => _displayName = value; }
    public string Guid { get => _guid; set => _guid = value; }
    /// <summary>
    /// Public field, serialized to XML, and overwritten by the constructor from the integer it
    /// receives.
    /// </summary>
    public StructuralMaterialType StrMaterialType = StructuralMaterialType.Wood;

    public FrameConfigurationBase()
    {
            
    }

    public FrameConfigurationBase(string name, string guid, Config.ConfigurationType configurationType, int structuralMaterialType, string? displayName = null)
    {
        _name = name;
        _guid = guid;
        Ct = configurationType;
        try
        {
            // The integer is cast to the enum unchecked; a number with no named member is stored
            // as that raw value.
            StrMaterialType = (StructuralMaterialType)structuralMaterialType;
        }
        catch { }
        _displayName = displayName;
    }

    /// <summary>
    /// Placeholder entry: guid "-1", type NONE, Undefined material, and as its name the description
    /// text of NONE.
    /// </summary>
    public static FrameConfigurationBase GetNone()
    {
        return new FrameConfigurationBase(GetNoneString(), "-1", Config.ConfigurationType.NONE, (int)StructuralMaterialType.Undefined);
    }

    public static string GetNoneString()
    {
        return EnumHellper.GetDescription(Config.ConfigurationType.NONE);
    }
}
