/*
 * Checks that InsertedElementData.Delete, given an element that shares its UniqueId with an
 * earlier stored element, removes only the earliest matching entry and keeps the rest.
 */
using Autodesk.Revit.DB;
using RenteVo.ElementExtentions.StorageClasses;
using Xunit;

namespace RenteVo.Tests
{
    public class Part002Tests
    {
        [Fact]
        public void DeleteRemovesOnlyTheFirstItemWithTheSameUniqueId()
        {
            var doc = new Document();
            var wall = new Element(doc);
            var first = new Element(doc);
            // copy gets its own Id but first's UniqueId, so the two entries can match only by
            // unique id.
            var copy = new Element(doc) { UniqueId = first.UniqueId };
            var data = new InsertedElementData();
            data.AddItem(wall, first);
            data.AddItem(wall, copy);

            // Deleting copy is expected to drop the entry added for first and keep copy's own
            // entry, as the assertions below check.
            data.Delete(copy);

            var left = Assert.Single(data.Items);
            Assert.Same(copy, left.InsertedElement);
            Assert.Same(wall, left.RelatedElement);
        }
    }
}
