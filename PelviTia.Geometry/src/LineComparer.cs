/*
 * Compares Revit lines for hash-based collections, delegating equality to LineUtils and hashing
 * from the text of both end points.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace PelviTia.Geometry
{
    public class LineComparer : IEqualityComparer<Line>
    {
        public bool Equals(Line x, Line y)
        {
            return LineUtils.AreLinesEqual(x, y);
        }

        public int GetHashCode(Line obj)
        {
            try
            {
                // XOR makes the hash independent of end-point order, so a line and its reversed
                // copy hash alike.
                return CurveUtils.GetEndPoint(obj, 0).ToString().GetHashCode() ^ CurveUtils.GetEndPoint(obj, 1).ToString().GetHashCode();
            }
            catch { }
            // Fallback uses the object's own hash when reading end points throws.
            return obj.GetHashCode();
        }
    }
}
