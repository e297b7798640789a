/*
 * Base wrapper that holds a Revit location in a protected field, which derived wrappers such as
 * LocationPointWrapper recast to their own type.
 */
using Autodesk.ContentCatalog.RevitCommon;

namespace Autodesk.ContentCatalog.Revit
{
    public class LocationWrapper : ILocation
    {
        protected Autodesk.Revit.DB.Location _location;
        public LocationWrapper( Autodesk.Revit.DB.Location location ) { _location = location; }

        public Autodesk.Revit.DB.Location WrappedValue
        {
            get { return _location; }
        }
    }
}
