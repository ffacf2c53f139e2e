/*
 * Memoizes the two element searches inherited from IntersectionsFinder for the lifetime of one
 * instance. The first call to either override runs the base search, materializes it into a list
 * and stores it, and later calls return that stored list.
 */
using Autodesk.Revit.DB;
using PelviTia.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using PelviTia.Revit.InsertExtensions.Model.Base;
using PelviTia.Revit.InsertExtensions.Searching.ElementSearchers;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PelviTia.Revit.InsertExtensions.Model
{
    public class CachedIntersectionFinder : IntersectionsFinder
    {
        /// <summary>
        /// Stays null until the first search, which doubles as the "not yet cached" flag for each
        /// override.
        /// </summary>
        private List<Tuple<Element, Transform, Line, XYZ, Line>> _cachedAroundElements;
        private List<Tuple<Element, Transform>> _cachedAroundElementsLight;

        public CachedIntersectionFinder(ElementHost elementHost, SDRule rule, IElementSearcher elementSearcher) : base(elementHost, rule, elementSearcher)
        {
        }

        /// <summary>
        /// The arguments matter only on the first call. Later calls with a different line, planes
        /// or directions still get the first result.
        /// </summary>
        protected override IEnumerable<Tuple<Element, Transform, Line, XYZ, Line>> GetIntesectingElements(Line intersectionLine, List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections)
        {
            if (_cachedAroundElements == null)
            {
                // ToList forces the base sequence once, so a lazy query is not re-run on each
                // enumeration.
                _cachedAroundElements = base.GetIntesectingElements(intersectionLine, elementPlanes, intersectionSearchDirections).ToList();
            }
            return _cachedAroundElements;
        }

        protected override IEnumerable<Tuple<Element, Transform>> GetIntersectingElementsLight()
        {
            if (_cachedAroundElementsLight == null)
            {
                // Like the full search, this is cached once and never refreshed.
                _cachedAroundElementsLight = base.GetIntersectingElementsLight().ToList();
            }
            return _cachedAroundElementsLight;
        }
    }
}
