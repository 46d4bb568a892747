using Ac.Mui;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;

namespace RenteVo.Revit.FramingExtensions4D
{
    /// <summary>
    /// What the running tool works on: the host category and the structural material.
    /// </summary>
    public static class GLOBAL_STATE
    {
        public static BuiltInCategory CurrentHostCategory { get; set; } = BuiltInCategory.OST_Walls;
        public static StructuralMaterialType CurrentStructuralMaterialType { get; set; } = StructuralMaterialType.Wood;

        public static StructuralMaterialType GetCurrentStructuralMaterialType() => CurrentStructuralMaterialType;

        public static bool IsRoof() => CurrentHostCategory == BuiltInCategory.OST_Roofs;

        /// <summary>
        /// The concrete tool is the one that works on concrete or precast concrete.
        /// </summary>
        public static bool IsConcreteTool() =>
            CurrentStructuralMaterialType is StructuralMaterialType.Concrete or StructuralMaterialType.PrecastConcrete;

        /// <summary>
        /// Localized name of the current host: wall, floor or roof.
        /// </summary>
        public static string GetFrameHostString() => CurrentHostCategory switch
        {
            BuiltInCategory.OST_Roofs => Localization.GetString("globalCaptionRoof", "Roof"),
            BuiltInCategory.OST_Floors => Localization.GetString("globalCaptionFloor", "Floor"),
            _ => Localization.GetString("globalCaptionWall", "Wall"),
        };
    }
}
