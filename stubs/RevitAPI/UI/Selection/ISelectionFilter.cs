// Stand-in for Autodesk.Revit.UI.Selection.ISelectionFilter: decides which elements and references a pick accepts.
using Autodesk.Revit.DB;

namespace Autodesk.Revit.UI.Selection
{
    public interface ISelectionFilter
    {
        bool AllowElement(Element elem);
        bool AllowReference(Reference reference, XYZ position);
    }
}
