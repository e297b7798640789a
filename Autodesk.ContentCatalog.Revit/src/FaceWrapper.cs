/*
 * Specializes GeometryObjectWrapper for faces and adds normal computation at a surface point.
 */
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.Revit.DB;

namespace Autodesk.ContentCatalog.Revit
{
    public class FaceWrapper: GeometryObjectWrapper, IFace
    {
        public FaceWrapper(Face face) : base(face){}

        public IXYZ ComputeNormal(IUV uv)
        {
            // uv must be a UVWrapper, or the 'as' cast gives null and WrappedValue throws.
            return new XYZWrapper(WrappedValue.ComputeNormal((uv as UVWrapper).WrappedValue));
        }

        /// <summary>
        /// Yields null when the base object is not a Face.
        /// </summary>
        public new Face WrappedValue => base.WrappedValue as Face;
    }
}
