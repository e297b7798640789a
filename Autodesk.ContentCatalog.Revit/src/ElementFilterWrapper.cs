/*
 * Base wrapper for Revit element filters. It holds the filter in a protected field that the
 * category and class filter wrappers downcast, and runs PassesFilter after unwrapping its
 * arguments.
 */
namespace Autodesk.ContentCatalog.Revit
{
    using Autodesk.ContentCatalog.RevitCommon;
    using Revit = Autodesk.Revit.DB;

    public class ElementFilterWrapper : IElementFilter
    {
        protected Revit.ElementFilter _filter;

        public ElementFilterWrapper(Revit.ElementFilter filter)
        {
            this._filter = filter;
        }

        public Revit.ElementFilter WrappedValue
        {
            get
            {
                return this._filter;
            }
        }

        public bool PassesFilter(IElement element)
        {
            // The element must be an ElementWrapper; a different IElement implementation fails the
            // cast.
            return this._filter.PassesFilter(((ElementWrapper)element).WrappedValue);
        }

        public bool PassesFilter(IDocument document, IElementId id)
        {
            // Both arguments must be the concrete DocumentWrapper and ElementIdWrapper types so
            // the raw Revit values can be reached.
            return this._filter.PassesFilter(((DocumentWrapper)document).WrappedValue, ((ElementIdWrapper)id).WrappedValue);
        }

        public bool Inverted => this._filter.Inverted;
    }
}
