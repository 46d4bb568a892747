// Stand-in for Autodesk.Revit.DB.Curve and Line: a bound curve with its two end points, and the
// element it is the location of, once it is set as one.
namespace Autodesk.Revit.DB
{
    public abstract partial class Curve
    {
        private readonly XYZ[] _ends;

        protected Curve(XYZ start, XYZ end)
        {
            _ends = new[] { start, end };
        }

        internal Element Element { get; set; }

        public XYZ GetEndPoint(int index) => _ends[index];

        /// <summary>
        /// A reference to the end point, of the element the curve locates (none when it locates no element).
        /// </summary>
        public Reference GetEndPointReference(int index) => new Reference(Element, _ends[index]);

        public virtual double Length => _ends[0].DistanceTo(_ends[1]);
    }

    public partial class Line : Curve
    {
        private Line(XYZ start, XYZ end) : base(start, end) { }

        public static Line CreateBound(XYZ start, XYZ end) => new Line(start, end);

        public XYZ Direction => (GetEndPoint(1) - GetEndPoint(0)).Normalize();
    }
}
