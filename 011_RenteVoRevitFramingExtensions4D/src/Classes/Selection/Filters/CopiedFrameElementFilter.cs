/*
 * Narrows the base stud selection filter to elements whose stored stud UID differs from their own
 * UniqueId.
 */
using RenteVo.Revit.FramingExtensions4D.Classes.DataClasses;
using Autodesk.Revit.DB;

namespace RenteVo.Revit.FramingExtensions4D.Classes.Selection.Filters
{
    public class CopiedFrameElementFilter : StudSelectionFilter
    {
        public override bool AllowElement(Element element)
        {
            StudInfo info = StudInfo.GetStudInfoFromElement(element);
            // Elements without stud info are rejected before the base check runs.
            if (info == null) return false;
            return base.AllowElement(element) && info.StudUid != element.UniqueId;
        }
    }
}
