using Autodesk.Revit.DB;

namespace PelviTia.Geometry
{
    public static class LineUtils
    {
        /// <summary>
        /// Same end points within Revit's tolerance, in either order.
        /// </summary>
        public static bool AreLinesEqual(Line x, Line y)
        {
            XYZ x0 = x.GetEndPoint(0), x1 = x.GetEndPoint(1), y0 = y.GetEndPoint(0), y1 = y.GetEndPoint(1);
            return (x0.IsAlmostEqualTo(y0) && x1.IsAlmostEqualTo(y1)) || (x0.IsAlmostEqualTo(y1) && x1.IsAlmostEqualTo(y0));
        }
    }
}
