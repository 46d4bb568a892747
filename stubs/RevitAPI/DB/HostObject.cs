// Stand-in for Autodesk.Revit.DB.HostObject, HostObjAttributes, WallType, WallKind, CompoundStructure,
// CompoundStructureLayer and Part: a host element, its type with its layers and preview, and a part.
using System.Collections.Generic;
using System.Drawing;

namespace Autodesk.Revit.DB
{
    public partial class HostObject : Element
    {
        public HostObject(Document document) : base(document) { }

        public ElementId TypeId { get; set; } = ElementId.InvalidElementId;

        public ElementId GetTypeId() => TypeId;
    }

    public partial class ElementType
    {
        /// <summary>
        /// The image a preview is scaled from; null when the type has none.
        /// </summary>
        public Bitmap PreviewBitmap { get; set; }

        public Bitmap GetPreviewImage(Size size) => PreviewBitmap == null ? null : new Bitmap(PreviewBitmap, size);
    }

    public partial class HostObjAttributes : ElementType
    {
        public HostObjAttributes(Document document) : base(document) { }

        public CompoundStructure CompoundStructure { get; set; }

        public CompoundStructure GetCompoundStructure() => CompoundStructure;
    }

    public enum WallKind
    {
        Unknown = -1,
        Basic = 0,
        Curtain = 1,
        Stacked = 2,
    }

    public partial class WallType : HostObjAttributes
    {
        public WallType(Document document) : base(document) { }

        public WallKind Kind { get; set; } = WallKind.Basic;
    }

    public partial class CompoundStructureLayer
    {
        public CompoundStructureLayer(double width, ElementId materialId)
        {
            Width = width;
            MaterialId = materialId;
        }

        public double Width { get; set; }
        public ElementId MaterialId { get; set; }
    }

    /// <summary>
    /// Layers are listed from the exterior side.
    /// </summary>
    public partial class CompoundStructure
    {
        private readonly List<CompoundStructureLayer> _layers;

        public CompoundStructure(IEnumerable<CompoundStructureLayer> layers)
        {
            _layers = new List<CompoundStructureLayer>(layers);
        }

        public IList<CompoundStructureLayer> GetLayers() => new List<CompoundStructureLayer>(_layers);
    }

    public partial class Part : Element
    {
        public Part(Document document) : base(document) { }
    }
}
