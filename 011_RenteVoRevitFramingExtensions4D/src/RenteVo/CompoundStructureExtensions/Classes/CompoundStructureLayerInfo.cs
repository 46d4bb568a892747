using Autodesk.Revit.DB;

namespace RenteVo.CompoundStructureExtensions.Classes
{
    /// <summary>
    /// A layer of a compound structure with its 1-based place from the exterior side.
    /// </summary>
    public class CompoundStructureLayerInfo
    {
        public CompoundStructureLayerInfo(int index, CompoundStructureLayer layer)
        {
            Index = index;
            Width = layer.Width;
            MaterialId = layer.MaterialId;
        }

        public int Index { get; }
        public double Width { get; }
        public ElementId MaterialId { get; }
    }
}
