/*
 * Wraps a Revit Reference read-only for the IReference interface, converting its reference type by
 * numeric enum cast and wrapping its element id and points in new objects on each read.
 */
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.ContentCatalog.RevitCommon.Enums;
using Autodesk.Revit.DB;
using ElementReferenceType = Autodesk.ContentCatalog.RevitCommon.Enums.ElementReferenceType;


namespace Autodesk.ContentCatalog.Revit
{
    public class ReferenceWrapper : IReference
    {
        private Autodesk.Revit.DB.Reference _reference;
        public ReferenceWrapper(Autodesk.Revit.DB.Reference reference)
        {
            _reference = reference;
        }

        public Autodesk.Revit.DB.Reference WrappedValue
        {
            get { return _reference; }
        }

        public ElementReferenceType ElementReferenceType
        {
            get { return (Autodesk.ContentCatalog.RevitCommon.Enums.ElementReferenceType)_reference.ElementReferenceType; }
        }
        public IElementId ElementId
        {
            get { return new ElementIdWrapper(_reference.ElementId); }
        }
        /// <summary>
        /// Returns null, not an empty wrapper, when the reference carries no UV point, so callers
        /// must check before use.
        /// </summary>
        public IUV UVPoint 
        { 
            get
            {
                if (_reference.UVPoint == null)
                    return null;
                else
                   return new UVWrapper(_reference.UVPoint); 
            }
        }
        /// <summary>
        /// Same null handling as UVPoint, for the point in global coordinates.
        /// </summary>
        public IXYZ GlobalPoint
        {
            get
            {
                if (_reference.GlobalPoint == null)
                    return null;
                else
                    return new XYZWrapper(_reference.GlobalPoint);
            }
        }

    }
}
