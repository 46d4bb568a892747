// Stand-in for Autodesk.Revit.DB.Dimension, DimensionType, IndependentTag and the document's
// creation of dimensions (Autodesk.Revit.Creation.Document.NewDimension).
namespace Autodesk.Revit.DB
{
    public partial class DimensionType : ElementType
    {
        public DimensionType(Document document) : base(document) { }
    }

    public partial class Dimension : Element
    {
        internal Dimension(Document document, View view, Line line, ReferenceArray references, DimensionType type)
            : base(document)
        {
            View = view;
            Curve = line;
            References = references;
            DimensionType = type;
        }

        public View View { get; }
        public Curve Curve { get; }
        public ReferenceArray References { get; }
        public DimensionType DimensionType { get; set; }

        /// <summary>
        /// Distance between the first and last reference points along the dimension line.
        /// </summary>
        public double? Value
        {
            get
            {
                // Null here only below two references; Revit gives null for any multi-segment
                // dimension.
                if (References.Size < 2) { return null; }
                var d = References[References.Size - 1].GlobalPoint - References[0].GlobalPoint;
                return System.Math.Abs(d.DotProduct(((Line)Curve).Direction));
            }
        }
    }

    public partial class IndependentTag : Element
    {
        public IndependentTag(Document document) : base(document) { }
    }

    public partial class Document
    {
        private Creation.Document _create;

        public Creation.Document Create => _create ?? (_create = new Creation.Document(this));
    }
}

namespace Autodesk.Revit.Creation
{
    using Autodesk.Revit.DB;

    public partial class Document
    {
        private readonly DB.Document _document;

        internal Document(DB.Document document) { _document = document; }

        /// <summary>
        /// No checks here; Revit's NewDimension throws outside a transaction or for references it
        /// cannot dimension.
        /// </summary>
        public Dimension NewDimension(View view, Line line, ReferenceArray references, DimensionType dimensionType) =>
            new Dimension(_document, view, line, references, dimensionType);
    }
}
