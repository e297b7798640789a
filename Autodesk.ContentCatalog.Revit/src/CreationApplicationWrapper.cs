using Autodesk.ContentCatalog.RevitCommon;
using RAC = Autodesk.Revit.Creation;

namespace Autodesk.ContentCatalog.Revit
{
    public class CreationApplicationWrapper : ICreationApplication
    {
        public RAC.Application _create { get; set; }

        public CreationApplicationWrapper(Autodesk.Revit.Creation.Application create)
        {
            _create = create;
        }

        public Autodesk.Revit.Creation.Application WrappedValue
        {
            get
            {
                return _create;
            }
        }

        /// <summary>
        /// Create a new plane object specified by a normal direction and origin
        /// </summary>
        /// <param name="norm">The normal direction vector of the new plane</param>
        /// <param name="origin"> The origin location of the new plane</param>
        /// <returns>The newly created Plane object</returns>
        public IPlane NewPlane(IXYZ norm, IXYZ origin)
        {
            // Both arguments must be XYZWrapper instances. Any other IXYZ becomes null after the
            // cast and the call fails.
            return new PlaneWrapper(Autodesk.Revit.DB.Plane.CreateByNormalAndOrigin((norm as XYZWrapper).WrappedValue, (origin as XYZWrapper).WrappedValue));
        }

        /// <summary>
        /// Create a new plane object specified by two orthogonal direction vectors and an origin
        /// </summary>
        /// <param name="xVec">The plane's X axis vector</param>
        /// <param name="yVec">The plane's Y axis vector</param>
        /// <param name="origin">The orgin of the plane, xVec and yVec vectors will pass through this point</param>
        /// <returns>The newly created Plane object</returns>
        public IPlane NewPlane(IXYZ xVec, IXYZ yVec, IXYZ origin)
        {
            // The host factory takes the origin first, so the arguments are reordered from this
            // method's xVec, yVec, origin order. All three must be XYZWrapper instances.
            return new PlaneWrapper(Autodesk.Revit.DB.Plane.CreateByOriginAndBasis((origin as XYZWrapper).WrappedValue, (xVec as XYZWrapper).WrappedValue, (yVec as XYZWrapper).WrappedValue));
        }
    }
}
