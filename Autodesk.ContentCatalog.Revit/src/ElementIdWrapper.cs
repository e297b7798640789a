/*
 * Wraps a Revit ElementId, built from an existing id, a 64-bit number, a BuiltInCategory, or a
 * BuiltInParameter. The enums convert by numeric cast. ElementId and WrappedValue return the same
 * stored id.
 */
namespace Autodesk.ContentCatalog.Revit
{
    using Autodesk.ContentCatalog.RevitCommon;
    using Revit = Autodesk.Revit.DB;

    
    public class ElementIdWrapper : IElementId
    {
        private Revit.ElementId _elementId;

        public Revit.ElementId ElementId => this._elementId;

        public ElementIdWrapper(Autodesk.Revit.DB.ElementId elementId)
        {
            this._elementId = elementId;
        }

        public ElementIdWrapper(long elementId)
        {
            this._elementId = new Revit.ElementId(elementId);
        }
    
        public ElementIdWrapper(BuiltInCategory bic)
        {
            // The category enum is cast to Revit's BuiltInCategory by number, so their values must
            // match.
            this._elementId = new Revit.ElementId((Revit.BuiltInCategory)bic);
        }

        public ElementIdWrapper(BuiltInParameter bip)
        {
            this._elementId = new Revit.ElementId((Revit.BuiltInParameter)bip);
        }

        /// <summary>
        /// Casting to int keeps only the low 32 bits in an unchecked context, so for example an id
        /// of 4294967297 reads as 1 here.
        /// </summary>
        [System.Obsolete("Use Value")]
        public int IntegerValue => (int)_elementId.Value;

        /// <summary>
        /// The full 64-bit value of the host element id.
        /// </summary>
        public long Value => _elementId.Value;

        /// <summary>
        /// An instance property that returns a new wrapper around Revit's invalid id on every read.
        /// </summary>
        public IElementId InvalidElementId
        {
            get
            {
                return new ElementIdWrapper(Revit.ElementId.InvalidElementId);
            }
        }

        public Autodesk.Revit.DB.ElementId WrappedValue
        {
            get
            {
                return _elementId;
            }
        }
    }
}
