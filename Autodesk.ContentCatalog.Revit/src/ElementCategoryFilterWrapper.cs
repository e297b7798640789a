/*
 * Builds Revit ElementCategoryFilters from a category id or a BuiltInCategory, with optional p
 * forwarded to Revit, and stores the result in the base class's _filter. The BuiltInCategory
 * overloads convert by numeric cast, so the enum values must match Revit's.
 */
namespace Autodesk.ContentCatalog.Revit
{
    using Autodesk.ContentCatalog.RevitCommon;

    using Revit = Autodesk.Revit.DB;

    public class ElementCategoryFilterWrapper : ElementFilterWrapper, IElementCategoryFilter
    {
        /// <summary>
        /// Downcasts the shared base field. This holds because every constructor here passes the
        /// base an ElementCategoryFilter.
        /// </summary>
        private Revit.ElementCategoryFilter CategoryFilter => (Revit.ElementCategoryFilter)_filter;
        
        public ElementCategoryFilterWrapper(Revit.ElementCategoryFilter categoryFilter)
            : base(categoryFilter)
        {
        }

        public ElementCategoryFilterWrapper(IElementId elementId)
            : base(new Revit.ElementCategoryFilter(((ElementIdWrapper)elementId).WrappedValue))
        {

        }

        /// <summary>
        /// Forwards p as the second argument of Revit's ElementCategoryFilter constructor.
        /// </summary>
        public ElementCategoryFilterWrapper(IElementId elementId, bool p)
            : base(new Revit.ElementCategoryFilter(((ElementIdWrapper)elementId).WrappedValue, p))
        {

        }


        public ElementCategoryFilterWrapper(BuiltInCategory category)
            : base(new Revit.ElementCategoryFilter((Revit.BuiltInCategory)category))
        {

        }

        public ElementCategoryFilterWrapper(BuiltInCategory category, bool p)
            : base(new Revit.ElementCategoryFilter((Revit.BuiltInCategory)category, p))
        {

        }


        public IElementId CategoryId
        {
            get
            {
                // A new id wrapper is built on each read.
                return new ElementIdWrapper(CategoryFilter.CategoryId);
            }
        }
    }
}
