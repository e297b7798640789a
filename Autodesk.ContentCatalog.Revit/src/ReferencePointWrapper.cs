/*
 * Adapts a Revit reference point for the IReferencePoint interface, exposing its position,
 * visibility settings, coordinate plane references and coordinate system. The point is held in the
 * ElementWrapper base and reached through a typed property. Getters return new wrapper objects on
 * each call, and setters cast interface values back to their concrete wrappers to unwrap them.
 * Enum values cross between the shared and Revit enums by numeric cast.
 */
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.ContentCatalog.RevitCommon.Enums;

namespace Autodesk.ContentCatalog.Revit
{
    public class ReferencePointWrapper : ElementWrapper, IReferencePoint
    {
        protected Autodesk.Revit.DB.ReferencePoint _referencePoint
        {
            get {  return _element as Autodesk.Revit.DB.ReferencePoint; }
            set {  _element = value; }
        }

        public ReferencePointWrapper(Autodesk.Revit.DB.ReferencePoint referencePoint)  : base(referencePoint)
        {
        }

        public Autodesk.Revit.DB.ReferencePoint WrappedValue
        {
            get { return _referencePoint; }
        }
        /// <summary>
        /// Both casts map by underlying integer value, so the shared enum's numbering must match
        /// Revit's.
        /// </summary>
        public CoordinatePlaneVisibility CoordinatePlaneVisibility
        {
            get { return (Autodesk.ContentCatalog.RevitCommon.Enums.CoordinatePlaneVisibility)_referencePoint.CoordinatePlaneVisibility; }
            set { _referencePoint.CoordinatePlaneVisibility = (Autodesk.Revit.DB.CoordinatePlaneVisibility)value; }
        }
        /// <summary>
        /// Each read wraps the current Revit position in a new XYZWrapper; a value being set must
        /// be an XYZWrapper or the cast throws InvalidCastException.
        /// </summary>
        public IXYZ Position
        {
            get { return new XYZWrapper(_referencePoint.Position); }
            set { _referencePoint.Position = ((XYZWrapper)value).WrappedValue; }
        }
        public bool ShowNormalReferencePlaneOnly
        {
            get { return _referencePoint.ShowNormalReferencePlaneOnly; }
            set { _referencePoint.ShowNormalReferencePlaneOnly = value; }
        }
        public bool Visible
        {
            get { return _referencePoint.Visible; }
            set { _referencePoint.Visible = value; }
        }

        public IReference GetCoordinatePlaneReferenceXY()
        {
            return new ReferenceWrapper(_referencePoint.GetCoordinatePlaneReferenceXY());
        }
        public IReference GetCoordinatePlaneReferenceXZ()
        {
            return new ReferenceWrapper(_referencePoint.GetCoordinatePlaneReferenceXZ());
        }
        public IReference GetCoordinatePlaneReferenceYZ()
        {
            return new ReferenceWrapper(_referencePoint.GetCoordinatePlaneReferenceYZ());
        }
        public ITransform GetCoordinateSystem()
        {
            return new TransformWrapper(_referencePoint.GetCoordinateSystem());
        }
        public IElementId GetHubId()
        {
            // Goes through RevitFactory's Wrap; the as cast yields null if that result is not an
            // IElementId.
            return new RevitFactory().Wrap(_referencePoint.GetHubId()) as IElementId;
        }
        public void SetCoordinateSystem(ITransform coordinateSystem)
        {
            _referencePoint.SetCoordinateSystem(((TransformWrapper)coordinateSystem).WrappedValue);
        }
    }
}
