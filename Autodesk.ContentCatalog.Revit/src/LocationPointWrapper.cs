/*
 * Wraps a Revit point location, keeping it in the base location field and returning its point as a
 * new XYZWrapper on every read.
 */
using Autodesk.ContentCatalog.RevitCommon;

namespace Autodesk.ContentCatalog.Revit
{
    public class LocationPointWrapper : LocationWrapper, ILocationPoint 
    {
        /// <summary>
        /// Typed view of the base _location field; it yields null when the stored location is not a
        /// point location, and Point then fails when it dereferences it.
        /// </summary>
        new private Autodesk.Revit.DB.LocationPoint _locationPoint
        {
            get { return _location as Autodesk.Revit.DB.LocationPoint; }
            set { _location = value; }
        }

        public LocationPointWrapper( Autodesk.Revit.DB.LocationPoint locationPoint ) : base( locationPoint ) 
        {
            return;
        }

        new public Autodesk.Revit.DB.LocationPoint WrappedValue
        {
            get { return _locationPoint; }
        }

        public IXYZ Point
        {
            get { return new XYZWrapper( _locationPoint.Point ); }
        }
    }
}
