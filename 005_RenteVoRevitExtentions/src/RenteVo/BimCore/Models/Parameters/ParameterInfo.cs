using Autodesk.Revit.DB;

namespace RenteVo.BimCore.Models.Parameters;

/// <summary>
/// A parameter by name and storage type; Virtual marks an entry that no element holds.
/// </summary>
public class ParameterInfo
{
    public ParameterInfo(string name, StorageType storageType)
    {
        Name = name;
        StorageType = storageType;
    }

    public string Name { get; }
    public StorageType StorageType { get; }
    public string Uid { get; set; }
    public bool Virtual { get; set; }
}
