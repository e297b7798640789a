/*
 * Exposes a Revit BoundingBoxXYZ through IBoundingBoxXYZ. Getters wrap the box's current corners
 * and transform, and setters unwrap values and write them back into the wrapped box.
 */
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.Revit.DB;

namespace Autodesk.ContentCatalog.Revit
{
    public class BoundingBoxXYZWrapper : IBoundingBoxXYZ
    {
        private BoundingBoxXYZ _boundingBoxXYZ;

        public BoundingBoxXYZWrapper(BoundingBoxXYZ bb)
        {
            _boundingBoxXYZ = bb;
        }

        public IXYZ Max
        {
            get { return new XYZWrapper(_boundingBoxXYZ.Max); }
            // Only an XYZWrapper is accepted, and any other IXYZ fails the cast with
            // InvalidCastException. The same holds for Min, and for TransformWrapper on Transform.
            set { _boundingBoxXYZ.Max = ((XYZWrapper)(object)value).WrappedValue; }
        }

        public IXYZ Min
        {
            get { return new XYZWrapper(_boundingBoxXYZ.Min); }
            set { _boundingBoxXYZ.Min = ((XYZWrapper)(object)value).WrappedValue; }
        }

        public ITransform Transform
        {
            get { return new TransformWrapper(_boundingBoxXYZ.Transform); }
            set { _boundingBoxXYZ.Transform = ((TransformWrapper)(object)value).WrappedValue; }
        }

        public BoundingBoxXYZ WrappedValue
        {
            get { return _boundingBoxXYZ; }
        }
    }
}
