using Autodesk.Revit.DB;

using RenteVo.Geometry;

using System.Collections.Generic;

namespace RenteVo.Revit.FramingExtensions4D.Classes.Framing.CustomJoins {
    /// <summary>
    /// Данные, получаемые при анализе стыков, и которые используются для 4д анализа
    /// </summary>
    public class CustomJoinItemAnalyzedData : CustomJoinItemAnalyzed {
        public XYZ StartPoint { get; set; }
        public XYZ EndPoint { get; set; }
        public XYZ MidPoint { get; set; }

        /// <summary>
        /// Выдать все точки, в одном месте
        /// </summary>
        internal IEnumerable<XYZ> GetPoints() {
            // Order is start, middle, end; unset points are included as null, and each call builds
            // a new list.
            return new List<XYZ>() { StartPoint, MidPoint, EndPoint };
        }

        /// <summary>
        /// Содержыт ли точку в своих данных
        /// </summary>
        public bool ContainsPoint(XYZ point) {
            // Stops at the first match; equality is decided by PointUtils, not by XYZ reference.
            return
                PointUtils.IsTwoPointsEqual(StartPoint, point) ||
                PointUtils.IsTwoPointsEqual(MidPoint, point) ||
                PointUtils.IsTwoPointsEqual(EndPoint, point);
        }
    }
}
