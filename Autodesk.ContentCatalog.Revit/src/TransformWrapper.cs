/*
 * Adapts a Revit Transform to ITransform and IStaticTransform. Instance members apply or edit the
 * wrapped transform. Identity and the Create methods ignore it and call Revit's static factories,
 * so any TransformWrapper can serve as the factory. Every IXYZ argument is expected to be an
 * XYZWrapper and is unwrapped to its Revit XYZ, and every result is a new wrapper.
 */
extern alias RevitAPI;
using RevitAPI::Autodesk.Revit.DB;
using Autodesk.ContentCatalog.RevitCommon;

namespace Autodesk.ContentCatalog.Revit
{
    public class TransformWrapper : ITransform, IStaticTransform
    {
        protected Transform _transform;

        public TransformWrapper(Transform transform)
        {
            _transform = transform;
        }

        /// <summary>
        /// OfVector applies only the basis, while OfPoint also adds the origin. With origin (5,0,0)
        /// and an identity basis, OfVector of (1,0,0) gives (1,0,0) and OfPoint gives (6,0,0).
        /// </summary>
        public IXYZ OfVector(IXYZ xYZ)
        {
            return new XYZWrapper(_transform.OfVector(((XYZWrapper)xYZ).WrappedValue));
        }

        public IXYZ OfPoint(IXYZ point)
        {
            return new XYZWrapper(_transform.OfPoint(((XYZWrapper)point).WrappedValue));
        }

        public IXYZ Origin
        {
            get
            {
                return new XYZWrapper(_transform.Origin);
            }
            set
            {
                // Sets the Revit transform in place. The cast throws InvalidCastException for an
                // IXYZ that is not an XYZWrapper.
                _transform.Origin = ((XYZWrapper)value).WrappedValue;
            }
        }

        public IXYZ get_Basis(int index)
        {
            return new XYZWrapper(_transform.get_Basis(index));
        }

        public IXYZ BasisX
        {
            get
            {
              return new XYZWrapper(_transform.BasisX);
            }
            set
            {
                _transform.BasisX = ((XYZWrapper)value).WrappedValue;
            }

        }

        public IXYZ BasisY
        {
            get
            {
                return new XYZWrapper(_transform.BasisY);
            }
            set
            {
                _transform.BasisY = ((XYZWrapper)value).WrappedValue;
            }
        }

        public IXYZ BasisZ
        {
            get
            {
                return new XYZWrapper(_transform.BasisZ);
            }
            set
            {
                _transform.BasisZ = ((XYZWrapper)value).WrappedValue;
            }
        }

        /// <summary>
        /// Returns a new wrapper around the inverse Revit computes; the wrapped transform itself is
        /// left as it was.
        /// </summary>
        public ITransform Inverse
        {
            get
            {
                return new TransformWrapper(_transform.Inverse);
            }
        }

        public ITransform Identity
        {
            get
            {
                return new TransformWrapper(Transform.Identity);
            }
        }

        /// <summary>
        /// These use as instead of a cast, so an argument that is not an XYZWrapper becomes null,
        /// and reading WrappedValue then throws NullReferenceException.
        /// </summary>
        public ITransform CreateRotation(IXYZ axis, double angle)
        {
            return new TransformWrapper(Transform.CreateRotation((axis as XYZWrapper).WrappedValue, angle));
        }

        public ITransform CreateRotationAtPoint(IXYZ axis, double angle, IXYZ origin)
        {
            return new TransformWrapper(Transform.CreateRotationAtPoint((axis as XYZWrapper).WrappedValue, angle, (origin as XYZWrapper).WrappedValue));
        }

        public ITransform CreateTranslation(IXYZ vector)
        {
            return new TransformWrapper(Transform.CreateTranslation((vector as XYZWrapper).WrappedValue));
        }

        public Transform WrappedValue
        {
            get { return _transform;}
        }
    }
}
