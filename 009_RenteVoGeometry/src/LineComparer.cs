/*
 * Lets hashed collections compare Revit lines, with equality decided by LineUtils and hashes built
 * from both end points' text.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace RenteVo.Geometry
{
    public class LineComparer : IEqualityComparer<Line>
    {
        public bool Equals(Line x, Line y)
        {
            return LineUtils.AreLinesEqual(x, y);
        }

        public int GetHashCode(Line obj)
        {
            try { return (CurveUtils.GetEndPoint(obj, 0).ToString() + CurveUtils.GetEndPoint(obj, 1).ToString()).GetHashCode(); }
            catch { }
            // Reached when reading or formatting an end point throws, so the line object's own
            // hash is used instead.
            return obj.GetHashCode();
        }
    }
}
