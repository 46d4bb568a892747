/*
 * Implements the opening-curve check by accepting every curve, including null, unconditionally.
 */
using Autodesk.Revit.DB;

namespace RenteVo.Revit.FramingExtensions4D.Classes.Framing.Update
{
    public class EmptyValidator : IOpeningCurveValidator
    {
        public bool IsCurveValidForFrame(Curve c) => true;
    }
}
