/*
 * Declares the two searches that the intersections finder delegates to. The full search yields,
 * for a host and a rule, each intersecting element with a transform, two lines and a point. The
 * light search yields only the element and its transform.
 */
using Autodesk.Revit.DB;
using PelviTia.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using PelviTia.Revit.InsertExtensions.Model.Base;
using System;
using System.Collections.Generic;

namespace PelviTia.Revit.InsertExtensions.Searching.ElementSearchers
{
    /// <summary>
    /// Handed in by the caller of the intersections finder.
    /// </summary>
    public interface IElementSearcher
    {
        IEnumerable<Tuple<Element, Transform, Line, XYZ, Line>> GetIntesectingElements(ElementHost elementHost, SDRule rule, Line intersectionLine, List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections);

        IEnumerable<Tuple<Element, Transform>> GetIntersectingElementsLight(ElementHost elementHost, SDRule rule);
    }
}
