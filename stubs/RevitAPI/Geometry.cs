// Stand-in for the Revit API (Revit, the CAD host, can't be had here): only what the parts call.
using System;

namespace Autodesk.Revit.DB
{
    public class XYZ
    {
        public XYZ(double x, double y, double z) { X = x; Y = y; Z = z; }

        public static XYZ Zero { get; } = new XYZ(0, 0, 0);

        public double X { get; }
        public double Y { get; }
        public double Z { get; }

        public static XYZ operator +(XYZ a, XYZ b) => new XYZ(a.X + b.X, a.Y + b.Y, a.Z + b.Z);

        public static XYZ operator -(XYZ a, XYZ b) => new XYZ(a.X - b.X, a.Y - b.Y, a.Z - b.Z);

        public double DistanceTo(XYZ other) => Math.Sqrt((X - other.X) * (X - other.X) + (Y - other.Y) * (Y - other.Y) + (Z - other.Z) * (Z - other.Z));

        public bool IsAlmostEqualTo(XYZ other) => DistanceTo(other) < 1e-9;

        public override string ToString() => $"({X}, {Y}, {Z})";
    }

    public abstract class Curve
    {
        private readonly XYZ[] _endPoints;

        protected Curve(XYZ start, XYZ end) { _endPoints = new[] { start, end }; }

        public double Length => _endPoints[0].DistanceTo(_endPoints[1]);

        public XYZ GetEndPoint(int index) => _endPoints[index];

        public Reference GetEndPointReference(int index) => new Reference();
    }

    public class Line : Curve
    {
        private Line(XYZ start, XYZ end) : base(start, end) { }

        /// <summary>
        /// Accepts any two points, whereas Revit throws when they are too close together to form a
        /// line.
        /// </summary>
        public static Line CreateBound(XYZ start, XYZ end) => new Line(start, end);
    }

    public class Plane { }

    public class Transform { }
}
