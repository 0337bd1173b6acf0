// Stand-in for the CAD host's API (Revit): plain geometry values, only what the parts call.
// Not the host's library; no geometry engine.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Autodesk.Revit.DB
{
    public class XYZ
    {
        public XYZ(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public static XYZ Zero { get; } = new XYZ(0, 0, 0);

        public double X { get; }
        public double Y { get; }
        public double Z { get; }

        public static XYZ operator +(XYZ a, XYZ b) => new XYZ(a.X + b.X, a.Y + b.Y, a.Z + b.Z);

        public static XYZ operator -(XYZ a, XYZ b) => new XYZ(a.X - b.X, a.Y - b.Y, a.Z - b.Z);

        public static XYZ operator *(XYZ a, double value) => new XYZ(a.X * value, a.Y * value, a.Z * value);

        public double GetLength() => Math.Sqrt(DotProduct(this));

        public XYZ Normalize() => this * (1 / GetLength());

        public double DotProduct(XYZ other) => X * other.X + Y * other.Y + Z * other.Z;

        public double DistanceTo(XYZ other) => (other - this).GetLength();

        public bool IsAlmostEqualTo(XYZ other) => DistanceTo(other) < 1e-9;

        public override string ToString() => string.Format(CultureInfo.InvariantCulture, "({0}, {1}, {2})", X, Y, Z);
    }

    public abstract class Curve
    {
        private readonly XYZ[] _endPoints;

        internal Curve(XYZ start, XYZ end)
        {
            _endPoints = new[] { start, end };
        }

        public XYZ GetEndPoint(int index) => _endPoints[index];

        /// <summary>
        /// The stand-in's reference marks the end point, which is what a dimension measures to.
        /// </summary>
        public Reference GetEndPointReference(int index) => new Reference(_endPoints[index]);

        public abstract Curve Clone();
    }

    public class Line : Curve
    {
        private Line(XYZ start, XYZ end) : base(start, end)
        {
        }

        public static Line CreateBound(XYZ endpoint1, XYZ endpoint2) => new Line(endpoint1, endpoint2);

        public XYZ Origin => GetEndPoint(0);

        public XYZ Direction => (GetEndPoint(1) - GetEndPoint(0)).Normalize();

        public double Length => GetEndPoint(0).DistanceTo(GetEndPoint(1));

        public override Curve Clone() => CreateBound(GetEndPoint(0), GetEndPoint(1));
    }

    public class Reference
    {
        internal Reference(XYZ point)
        {
            Point = point;
        }

        internal XYZ Point { get; }
    }

    public class ReferenceArray
    {
        private readonly List<Reference> _references = new List<Reference>();

        public int Size => _references.Count;

        public void Append(Reference reference) => _references.Add(reference);

        public Reference get_Item(int index) => _references[index];
    }

    public class Transform
    {
    }

    public class Plane
    {
    }
}
