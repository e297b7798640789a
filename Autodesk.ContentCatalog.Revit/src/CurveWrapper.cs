/*
 * Wraps a Revit curve as an ICurve and stores it in the base GeometryObjectWrapper, so it also
 * acts as a geometry object.
 */
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.ContentCatalog.RevitCommon.Enums;
using RG = Autodesk.Revit.DB;

namespace Autodesk.ContentCatalog.Revit
{
    public class CurveWrapper : GeometryObjectWrapper, ICurve
    {
        /// <summary>
        /// The getter returns null when the stored geometry object is not a curve.
        /// </summary>
        protected RG.Curve _curve
        {
            get
            {
                return (this._geometryObject as RG.Curve);
            }
            set
            {
                this._geometryObject = value;
            }
        }

        public CurveWrapper(Autodesk.Revit.DB.Curve curve) : base(curve)
        {
        }

        public Autodesk.Revit.DB.Curve WrappedValue
        {
            get
            {
                return _curve;
            }
        }
    }
}
