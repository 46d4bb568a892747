/*
 * Holds one Revit dimension and one independent tag together so they can be passed as a single
 * value.
 */
using Autodesk.Revit.DB;

namespace RenteVo.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    public class DimensionAndTag
    {
        /// <summary>
        /// Stores both arguments as given, and either may be null.
        /// </summary>
        public DimensionAndTag(Dimension dimension, IndependentTag tag)
        {
            Dimension = dimension;
            Tag = tag;
        }

        public Dimension Dimension { get; set; }
        public IndependentTag Tag { get; set; }
    }
}
