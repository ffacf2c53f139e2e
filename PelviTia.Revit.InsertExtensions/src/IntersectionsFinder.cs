/*
 * Keeps a host, a rule and a searcher from construction and runs the searcher's two searches for
 * that host and rule. Each public method copies the searcher's sequence into a new list. The two
 * protected virtual methods sit between the public methods and the searcher, so a subclass can
 * replace either search while the copying stays the same.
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
    /// <summary>
    /// Hands the host, the rule and the search arguments to the element searcher.
    /// </summary>
    public class IntersectionsFinder
    {
        private readonly ElementHost _elementHost;
        private readonly SDRule _rule;
        private readonly IElementSearcher _elementSearcher;

        public IntersectionsFinder(ElementHost elementHost, SDRule rule, IElementSearcher elementSearcher)
        {
            _elementHost = elementHost;
            _rule = rule;
            _elementSearcher = elementSearcher;
        }

        /// <summary>
        /// ToList forces the whole sequence here, so any deferred work in the searcher runs once
        /// during this call, and any exception it raises comes from here.
        /// </summary>
        public List<Tuple<Element, Transform, Line, XYZ, Line>> FindIntersections(Line intersectionLine, List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections)
        {
            return GetIntesectingElements(intersectionLine, elementPlanes, intersectionSearchDirections).ToList();
        }

        public List<Tuple<Element, Transform>> FindAroundElements()
        {
            return GetIntersectingElementsLight().ToList();
        }

        /// <summary>
        /// Override this to search differently; the host and rule always come from the fields, and
        /// only the three search arguments vary per call.
        /// </summary>
        protected virtual IEnumerable<Tuple<Element, Transform, Line, XYZ, Line>> GetIntesectingElements(Line intersectionLine, List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections)
        {
            return _elementSearcher.GetIntesectingElements(_elementHost, _rule, intersectionLine, elementPlanes, intersectionSearchDirections);
        }

        protected virtual IEnumerable<Tuple<Element, Transform>> GetIntersectingElementsLight()
        {
            return _elementSearcher.GetIntersectingElementsLight(_elementHost, _rule);
        }
    }
}
