using Ac.Mui;
using RenteVo.Revit.FramingExtensions4D.Classes.DataClasses;
using Autodesk.Revit.DB.Structure;

namespace RenteVo.Revit.FramingExtensions4D
{
    /// <summary>
    /// What the running tool works on: the kind of host and the structural material.
    /// </summary>
    public static class GLOBAL_STATE
    {
        public static FrameHostType CurrentFrameHostType { get; set; } = FrameHostType.WallFrame;
        public static StructuralMaterialType CurrentStructuralMaterialType { get; set; } = StructuralMaterialType.Wood;

        public static StructuralMaterialType GetCurrentStructuralMaterialType() => CurrentStructuralMaterialType;

        public static bool IsRoof() => CurrentFrameHostType == FrameHostType.RoofFrame;

        /// <summary>
        /// The concrete tool is the one that works on concrete or precast concrete.
        /// </summary>
        public static bool IsConcreteTool() =>
            CurrentStructuralMaterialType is StructuralMaterialType.Concrete or StructuralMaterialType.PrecastConcrete;

        /// <summary>
        /// Localized name of the current host: wall, floor or roof.
        /// </summary>
        public static string GetFrameHostString() => CurrentFrameHostType switch
        {
            FrameHostType.RoofFrame => Localization.GetString("globalCaptionRoof", "Roof"),
            FrameHostType.FloorFrame => Localization.GetString("globalCaptionFloor", "Floor"),
            _ => Localization.GetString("globalCaptionWall", "Wall"),
        };
    }
}
