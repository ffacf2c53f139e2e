/*
 * Tests the inserted-element storage list and the line comparer used to drop duplicate lines.
 */
using System.Linq;
using Autodesk.Revit.DB;
using PelviTia.ElementExtentions.StorageClasses;
using PelviTia.Geometry;
using Xunit;

namespace PelviTia.Tests
{
    public class StorageAndGeometryTests
    {
        [Fact]
        public void InsertedElementDataDeleteRemovesOnlyTheFirstMatch()
        {
            var doc = new Document();
            var host = new Element(doc);
            var inserted = new Element(doc);
            var data = new InsertedElementData();
            var first = data.AddItem(host, inserted);
            // The same host and inserted pair, added twice, gives two separate items.
            var second = data.AddItem(host, inserted);

            // An element that matches no item leaves the list unchanged.
            data.Delete(new Element(doc));
            Assert.Equal(new[] { first, second }, data.Items);

            // Deleting by the inserted element removes only the first of the two matching items.
            data.Delete(inserted);
            Assert.Equal(new[] { second }, data.Items);
        }

        [Fact]
        public void LineComparerTreatsALineAndItsReverseAsOne()
        {
            XYZ a = new XYZ(0, 0, 0), b = new XYZ(1, 2, 0), c = new XYZ(5, 5, 5);
            var comparer = new LineComparer();
            Assert.True(comparer.Equals(Line.CreateBound(a, b), Line.CreateBound(b, a)));

            // Distinct checks hash codes before Equals, so a line and its reverse must also hash
            // alike for the count to drop to two.
            var distinct = new[] { Line.CreateBound(a, b), Line.CreateBound(b, a), Line.CreateBound(c, b) }.Distinct(comparer);
            Assert.Equal(2, distinct.Count());
        }
    }
}
