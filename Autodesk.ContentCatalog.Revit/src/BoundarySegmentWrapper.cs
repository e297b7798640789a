/*
 * Wraps a Revit BoundarySegment, handing out new wrappers for its element ids and its curve on
 * each access.
 */
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.Revit.DB;

namespace Autodesk.ContentCatalog.Revit
{
    public class BoundarySegmentWrapper : IBoundarySegment
    {
        protected BoundarySegment _boundarySegment;

        public BoundarySegmentWrapper(BoundarySegment boundarySegment)
        {
            _boundarySegment = boundarySegment;
        }

        public IElementId ElementId
        {
            get { return new ElementIdWrapper(_boundarySegment.ElementId); }
        }

        public bool IsValidObject
        {
            get { return _boundarySegment.IsValidObject; }
        }

        public IElementId LinkElementId
        {
            get { return new ElementIdWrapper(_boundarySegment.LinkElementId); }
        }
        public ICurve GetCurve()
        {
            return new CurveWrapper(_boundarySegment.GetCurve());
        }

        public void Dispose()
        {
            // Disposes the wrapped Revit segment itself, so any other holder of that segment is
            // affected and this wrapper should not be used afterwards.
            _boundarySegment.Dispose();
        }

        public BoundarySegment WrappedValue { get { return _boundarySegment; } }
    }
}
