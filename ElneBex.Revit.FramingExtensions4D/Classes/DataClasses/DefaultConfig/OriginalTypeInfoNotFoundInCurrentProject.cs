/*
 * Holds a type's name, family name and UID, plus its width and depth, copied from a
 * CommonTypeInfoBase, a SerializedType or raw values. The IsEqaulTo overloads test a candidate
 * against this record by identity alone.
 */
using System.Text.Json;
using ElneBex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes;

namespace ElneBex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig
{
    public class OriginalTypeInfoNotFoundInCurrentProject
    {
        public string TypeName { get; set; }

        /// <summary>
        /// Get-only, so the family name is set only by a constructor, unlike the other properties.
        /// </summary>
        public string TypeFamilyName { get; }

        public string TypeUID { get; set; }
        public double Width { get; set; }
        public double Depth { get; set; }

        public OriginalTypeInfoNotFoundInCurrentProject(CommonTypeInfoBase commonTypeInfo)
        {
            TypeName = commonTypeInfo.TypeName;
            TypeFamilyName = commonTypeInfo.TypeFamilyName;
            TypeUID = commonTypeInfo.TypeUID;
            Width = commonTypeInfo.Width;
            Depth = commonTypeInfo.Depth;
        }
        public OriginalTypeInfoNotFoundInCurrentProject(SerializedType commonTypeInfo)
        {
            TypeName = commonTypeInfo.TypeName;
            TypeFamilyName = commonTypeInfo.TypeFamilyName;
            TypeUID = commonTypeInfo.TypeUID;
            Width = commonTypeInfo.Width;
            Depth = commonTypeInfo.Depth;
        }
        /// <summary>
        /// Takes the family name before the type name, the reverse of the property order.
        /// </summary>
        public OriginalTypeInfoNotFoundInCurrentProject(string typeFamilyName, string typeName, string typeUid, double width, double depth)
        {
            this.TypeFamilyName = typeFamilyName;
            this.TypeName = typeName;
            this.TypeUID = typeUid;
            this.Width = width;
            this.Depth = depth;
        }

        /// <summary>
        /// Returns false for null; otherwise true only when name, family name and UID all match by
        /// ordinal string equality, so differing Width or Depth never affects the result.
        /// </summary>
        public bool IsEqaulTo(CommonTypeInfoBase commonTypeInfo)
        {
            return commonTypeInfo != null && (commonTypeInfo.TypeName == TypeName && 
                                              commonTypeInfo.TypeFamilyName == TypeFamilyName &&
                                              commonTypeInfo.TypeUID == TypeUID); 
        }
        /// <summary>
        /// Same identity test as the CommonTypeInfoBase overload, applied to a SerializedType.
        /// </summary>
        public bool IsEqaulTo(SerializedType commonTypeInfo)
        {
            return commonTypeInfo is not null && (commonTypeInfo.TypeName == TypeName && 
                                              commonTypeInfo.TypeFamilyName == TypeFamilyName &&
                                              commonTypeInfo.TypeUID == TypeUID); 
        }
    }
}
