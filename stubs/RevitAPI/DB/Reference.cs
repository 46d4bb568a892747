// Stand-in for Autodesk.Revit.DB.Reference and ReferenceArray: a point of an element that a
// dimension can measure to, made by Curve.GetEndPointReference.
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public partial class Reference
    {
        internal Reference(Element element, XYZ globalPoint)
        {
            ElementId = element?.Id ?? ElementId.InvalidElementId;
            GlobalPoint = globalPoint;
        }

        public ElementId ElementId { get; }
        public XYZ GlobalPoint { get; }
    }

    public partial class ReferenceArray : List<Reference>
    {
        public int Size => Count;
        public void Append(Reference reference) => Add(reference);
    }
}
