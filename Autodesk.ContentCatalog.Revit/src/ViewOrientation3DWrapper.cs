/*
 * Holds a Revit ViewOrientation3D and exposes its eye position, forward direction and up direction
 * as IXYZ values.
 */
namespace Autodesk.ContentCatalog.Revit
{
    public class ViewOrientation3DWrapper : RevitCommon.IViewOrientation3D
    {
        protected Autodesk.Revit.DB.ViewOrientation3D _orientation;

        public ViewOrientation3DWrapper(Autodesk.Revit.DB.ViewOrientation3D orientation)
        {
            _orientation = orientation;
        }

        public Autodesk.Revit.DB.ViewOrientation3D WrappedValue => _orientation;

        /// <summary>
        /// Each read wraps the vector in a new XYZWrapper, so repeated reads return distinct
        /// objects.
        /// </summary>
        public RevitCommon.IXYZ EyePosition => new XYZWrapper(_orientation.EyePosition);

        public RevitCommon.IXYZ ForwardDirection => new XYZWrapper(_orientation.ForwardDirection);

        public RevitCommon.IXYZ UpDirection => new XYZWrapper(_orientation.UpDirection);
    }
}
