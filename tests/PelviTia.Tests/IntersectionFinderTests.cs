/*
 * Tests that CachedIntersectionFinder runs each kind of search on its IElementSearcher once and
 * then returns the stored result. CountingSearcher counts the searches and yields one intersection
 * each time, so its counters show how often the finder really enumerated a search.
 */
using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using PelviTia.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using PelviTia.Revit.InsertExtensions.Model;
using PelviTia.Revit.InsertExtensions.Model.Base;
using PelviTia.Revit.InsertExtensions.Searching.ElementSearchers;
using Xunit;

namespace PelviTia.Tests
{
    public class IntersectionFinderTests
    {
        class CountingSearcher : IElementSearcher
        {
            public int FullSearches, LightSearches;

            /// <summary>
            /// This is an iterator method. The counter rises only when the finder starts
            /// enumerating the result, not when the method is called, so the counts measure real
            /// enumeration.
            /// </summary>
            public IEnumerable<Tuple<Element, Transform, Line, XYZ, Line>> GetIntesectingElements(ElementHost elementHost, SDRule rule, Line intersectionLine, List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections)
            {
                FullSearches++;
                yield return Tuple.Create(new Element(elementHost.Element.Document), new Transform(), intersectionLine, XYZ.Zero, intersectionLine);
            }

            public IEnumerable<Tuple<Element, Transform>> GetIntersectingElementsLight(ElementHost elementHost, SDRule rule)
            {
                LightSearches++;
                yield return Tuple.Create(new Element(elementHost.Element.Document), new Transform());
            }
        }

        [Fact]
        public void CachedFinderSearchesOnce()
        {
            var searcher = new CountingSearcher();
            var finder = new CachedIntersectionFinder(new ElementHost(new Element(new Document())), new SDRule(), searcher);

            var first = finder.FindIntersections(Line.CreateBound(XYZ.Zero, new XYZ(1, 0, 0)), new List<Plane>(), new List<XYZ>());
            // The second call passes a different line, yet the search is not repeated and the same
            // results come back. The cache therefore does not key on the line.
            var second = finder.FindIntersections(Line.CreateBound(XYZ.Zero, new XYZ(0, 1, 0)), new List<Plane>(), new List<XYZ>());
            Assert.Equal(1, searcher.FullSearches);
            Assert.Equal(first, second);

            // The light search is cached separately from the full one and is also run only once.
            Assert.Equal(finder.FindAroundElements(), finder.FindAroundElements());
            Assert.Equal(1, searcher.LightSearches);
        }
    }
}
