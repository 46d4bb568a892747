using Autodesk.Revit.DB;

namespace RenteVo.Geometry
{
    public static class CurveUtils
    {
        /// <summary>
        /// Start point for index 0, end point for index 1.
        /// </summary>
        public static XYZ GetEndPoint(Curve curve, int index)
        {
            return curve.GetEndPoint(index);
        }
    }
}
