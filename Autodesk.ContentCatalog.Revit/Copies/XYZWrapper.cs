/*
 * Exposes a Revit XYZ point or vector through the catalog's IXYZ and IStaticXYZ interfaces. Each
 * operation unwraps its IXYZ arguments, runs the matching Revit XYZ method on the held value, and
 * wraps any vector result in a new XYZWrapper. The held value itself is never replaced.
 */
using Autodesk.Revit.DB;
using Autodesk.ContentCatalog.RevitCommon;
using System;

namespace Autodesk.ContentCatalog.Revit
{
    public class XYZWrapper : IXYZ, IStaticXYZ
    {
        private XYZ _xyz;
        public XYZWrapper(XYZ xyz)
        {
            _xyz = xyz;
        }

        public double X => _xyz.X;
        public double Y => _xyz.Y;
        public double Z => _xyz.Z;
        public IXYZ Add(IXYZ other)
        {
            // Every IXYZ argument in this class must be an XYZWrapper. For any other
            // implementation the as-cast yields null, and reading WrappedValue then throws
            // NullReferenceException.
            return new XYZWrapper(WrappedValue.Add((other as XYZWrapper).WrappedValue));
        }

        public double AngleOnPlaneTo(IXYZ right, IXYZ normal)
        {
            return WrappedValue.AngleOnPlaneTo((right as XYZWrapper).WrappedValue, (normal as XYZWrapper).WrappedValue);
        }

        public double AngleTo(IXYZ source)
        {
            return WrappedValue.AngleTo((source as XYZWrapper).WrappedValue);
        }

        public IXYZ CrossProduct(IXYZ source)
        {
            return new XYZWrapper(WrappedValue.CrossProduct((source as XYZWrapper).WrappedValue));
        }

        public double DistanceTo(IXYZ source)
        {
            return WrappedValue.DistanceTo((source as XYZWrapper).WrappedValue);
        }

        public IXYZ Divide(double value)
        {
            return new XYZWrapper(WrappedValue.Divide(value));
        }

        public double DotProduct(IXYZ source)
        {
            return WrappedValue.DotProduct((source as XYZWrapper).WrappedValue);
        }

        /// <summary>
        /// Reads the held XYZ directly, which is the same object that WrappedValue returns.
        /// </summary>
        public double GetLength()
        {
            return _xyz.GetLength();
        }
        public bool IsAlmostEqualTo(IXYZ source)
        {
            return WrappedValue.IsAlmostEqualTo((source as XYZWrapper).WrappedValue);
        }

        public bool IsAlmostEqualTo(IXYZ source, double tolerance)
        {
            return WrappedValue.IsAlmostEqualTo((source as XYZWrapper).WrappedValue, tolerance);
        }

        public bool IsUnitLength()
        {
            return WrappedValue.IsUnitLength();
        }

        public bool IsZeroLength()
        {
            return WrappedValue.IsZeroLength();
        }

        public IXYZ Multiply(double value)
        {
            return new XYZWrapper(WrappedValue.Multiply(value));
        }

        public IXYZ Negate()
        {
            return new XYZWrapper(WrappedValue.Negate());
        }

        public IXYZ Normalize()
        {
            return new XYZWrapper(WrappedValue.Normalize());
        }

        public IXYZ Subtract(IXYZ other)
        {
            // Uses the XYZ minus operator rather than a method, so the result is this vector minus
            // other. For example, (3,2,1) minus (1,1,1) gives (2,1,0).
            return new XYZWrapper(WrappedValue - (other as XYZWrapper).WrappedValue);
        }

        public double TripleProduct(IXYZ middle, IXYZ right)
        {
            return WrappedValue.TripleProduct((middle as XYZWrapper).WrappedValue, (right as XYZWrapper).WrappedValue);
        }

        public XYZ WrappedValue => _xyz;

        /// <summary>
        /// The basis properties ignore this instance's value and wrap the Revit unit vector in a
        /// new wrapper on every read, so two reads give two distinct wrapper objects.
        /// </summary>
        public IXYZ BasisX => new XYZWrapper(XYZ.BasisX);

        public IXYZ BasisY => new XYZWrapper(XYZ.BasisY);

        public IXYZ BasisZ => new XYZWrapper(XYZ.BasisZ);
    }
}
