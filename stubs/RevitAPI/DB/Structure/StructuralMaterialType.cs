// Stand-in for Autodesk.Revit.DB.Structure.StructuralMaterialType: the structural material of a family.
namespace Autodesk.Revit.DB.Structure
{
    public enum StructuralMaterialType
    {
        Steel = 1,
        Concrete = 2,
        Wood = 3,
        PrecastConcrete = 5,
    }
}
