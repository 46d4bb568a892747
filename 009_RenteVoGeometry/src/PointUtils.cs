using Autodesk.Revit.DB;

namespace RenteVo.Geometry
{
    public static class PointUtils
    {
        /// <summary>
        /// Distance in feet under which two points are the same.
        /// </summary>
        public const double Tolerance = 1e-6;

        /// <summary>
        /// Two null points are equal; a null point never equals a set one.
        /// </summary>
        public static bool IsTwoPointsEqual(XYZ first, XYZ second)
        {
            if (first == null || second == null)
            {
                return first == null && second == null;
            }
            return first.IsAlmostEqualTo(second, Tolerance);
        }
    }
}
