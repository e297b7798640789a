/*
 * Wraps a Revit datum plane as an IDatumPlane on top of ElementWrapper, which holds the element;
 * it adds only the typed accessor and WrappedValue.
 */
using Autodesk.ContentCatalog.RevitCommon;
using RG = Autodesk.Revit.DB;

namespace Autodesk.ContentCatalog.Revit
{
    public class DatumPlaneWrapper : ElementWrapper, IDatumPlane
    {
#region Wrapper Object and accessor methods
		/// <summary>
		/// The as cast yields null if the base element is not a datum plane.
		/// </summary>
		protected RG.DatumPlane _datumPlane
        {
            get
            {
                return (this._element as RG.DatumPlane);
            }
            set
            {
                this._element = value;
            }
        }

        public DatumPlaneWrapper(RG.DatumPlane datumPlane) : base(datumPlane)
        {
        }

        public RG.DatumPlane WrappedValue
        {
            get
            {
                return _datumPlane;
            }
        }        
#endregion
    }
}
