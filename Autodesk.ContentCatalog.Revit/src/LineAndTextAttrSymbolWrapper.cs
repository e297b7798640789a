/*
 * Wraps a Revit LineAndTextAttrSymbol in the element type field of ElementTypeWrapper and serves
 * as the base for more specific symbol wrappers, such as the level type wrapper, which reuse this
 * typed property.
 */
using Autodesk.ContentCatalog.RevitCommon;

namespace Autodesk.ContentCatalog.Revit
{
    /// <inheritdoc cref="Autodesk.Revit.DB.LineAndTextAttrSymbol"/>
    public class LineAndTextAttrSymbolWrapper : ElementTypeWrapper, ILineAndTextAttrSymbol
    {
        /// <summary>
        /// Both get and set go to the base field, so this class and its subclasses always see the
        /// same object.
        /// </summary>
        protected Autodesk.Revit.DB.LineAndTextAttrSymbol _lineAndTextAttrSymbol
        {
            get
            {
                return _elementType as Autodesk.Revit.DB.LineAndTextAttrSymbol;
            }
            set
            {
                _elementType = value;
            }
        }

        /// <inheritdoc cref="Autodesk.Revit.DB.LineAndTextAttrSymbol"/>
        public LineAndTextAttrSymbolWrapper(Autodesk.Revit.DB.LineAndTextAttrSymbol latas) : base(latas)
        {
        }

        /// <inheritdoc cref="Autodesk.Revit.DB.LineAndTextAttrSymbol"/>
        public Autodesk.Revit.DB.LineAndTextAttrSymbol WrappedValue => _lineAndTextAttrSymbol;
    }
}
