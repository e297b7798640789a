/*
 * Holds a Revit GeometryObject behind IGeometryObject, and subclasses such as
 * GeometryElementWrapper reuse its protected field.
 */
using Autodesk.ContentCatalog.RevitCommon;

namespace Autodesk.ContentCatalog.Revit
{
    public class GeometryObjectWrapper : IGeometryObject
    {
        protected Autodesk.Revit.DB.GeometryObject _geometryObject;

        public GeometryObjectWrapper(Autodesk.Revit.DB.GeometryObject geometryObject)
        {
            _geometryObject = geometryObject;
        }

        public IFace AsFace()
        {
            // The result is a FaceWrapper only when the object is a Revit Face, and null
            // otherwise.
            var x = _geometryObject as Autodesk.Revit.DB.Face;
            return x != null ? new FaceWrapper(x) : null;
        }

        public Autodesk.Revit.DB.GeometryObject WrappedValue => _geometryObject;
    }
}
