/*
 * Checks LineComparer used with Distinct. Lines with the same start and end merge into one, but a
 * line with its ends swapped stays separate, so direction counts.
 */
using System.Linq;
using Autodesk.Revit.DB;
using RenteVo.Geometry;
using Xunit;

namespace RenteVo.Tests
{
    public class Part009Tests
    {
        [Fact]
        public void DistinctMakesEqualLinesOneAndKeepsOthers()
        {
            var a = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 2, 3));
            var same = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 2, 3));
            var reversed = Line.CreateBound(new XYZ(1, 2, 3), new XYZ(0, 0, 0));
            var other = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(5, 0, 0));

            var distinct = new[] { a, same, reversed, other }.Distinct(new LineComparer()).ToList();

            // Distinct keeps the first of each equal pair in input order, so "same" drops out
            // while a, reversed and other remain.
            Assert.Equal(new[] { a, reversed, other }, distinct);
        }
    }
}
