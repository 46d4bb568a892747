/*
 * Holds a type's name, family name, unique id, width and depth, copied from a CommonTypeInfoBase,
 * from a SerializedType or from raw values. It can then be matched against either source type by
 * its name strings and id.
 */
using System.Windows;

namespace RenteVo.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;

public class OriginalTypeInfoNotFoundInCurrentProject
{
    public string TypeName { get; set; }
    /// <summary>
    /// This property has no setter, so only a constructor can assign it; the other four properties
    /// can change later.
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
    public OriginalTypeInfoNotFoundInCurrentProject(OpeningModel.Configurations.LayeredTypes.SerializedType commonTypeInfo)
    {
        TypeName = commonTypeInfo.TypeName;
        TypeFamilyName = commonTypeInfo.TypeFamilyName;
        TypeUID = commonTypeInfo.TypeUID;
        Width = commonTypeInfo.Width;
        Depth = commonTypeInfo.Depth;
    }
    /// <summary>
    /// The family name comes before the type name here, unlike the property order.
    /// </summary>
    public OriginalTypeInfoNotFoundInCurrentProject(string typeFamilyName, string typeName, string typeUid, double width, double depth)
    {
        TypeFamilyName = typeFamilyName;
        TypeName = typeName;
        TypeUID = typeUid;
        Width = width;
        Depth = depth;
    }
    /// <summary>
    /// A null argument gives false. Otherwise the name, family name and id must match by
    /// case-sensitive string equality, and Width and Depth are not compared.
    /// </summary>
    public bool IsEqaulTo(CommonTypeInfoBase commonTypeInfo) =>
        commonTypeInfo is not null ? 
        commonTypeInfo.TypeName == TypeName && commonTypeInfo.TypeFamilyName == TypeFamilyName && commonTypeInfo.TypeUID == TypeUID : 
        false;
    /// <summary>
    /// Applies the same test as the CommonTypeInfoBase overload to a SerializedType.
    /// </summary>
    public bool IsEqaulTo(OpeningModel.Configurations.LayeredTypes.SerializedType commonTypeInfo) =>
        commonTypeInfo is not null ? 
        commonTypeInfo.TypeName == TypeName && commonTypeInfo.TypeFamilyName == TypeFamilyName && commonTypeInfo.TypeUID == TypeUID : 
        false;
}
