/*
 * Each call passes the view, line and references to the document's dimension creator along with
 * the current DimensionType.
 */
using Autodesk.Revit.DB;

namespace RenteVo.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    /// <summary>
    /// Creates dimensions of one document with its dimension type.
    /// </summary>
    public class Dimensioner
    {
        private readonly Document _doc;

        public Dimensioner(Document doc)
        {
            _doc = doc;
        }

        /// <summary>
        /// Read at each CreateDimension call, so changing it affects only dimensions made
        /// afterwards.
        /// </summary>
        public DimensionType DimensionType { get; set; }

        public Dimension CreateDimension(View view, Line line, ReferenceArray references)
        {
            return _doc.Create.NewDimension(view, line, references, DimensionType);
        }
    }
}
