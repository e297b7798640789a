/*
 * Builds Revit ElementClassFilters from a Type, optionally inverted, and reads back the filtered
 * class through a downcast of the base class's stored filter.
 */
namespace Autodesk.ContentCatalog.Revit
{
    using System;
    using Autodesk.ContentCatalog.RevitCommon;
    using Revit = Autodesk.Revit.DB;

    public class ElementClassFilterWrapper : ElementFilterWrapper, IElementClassFilter
    {
        /// <summary>
        /// The cast holds because every constructor here gives the base an ElementClassFilter.
        /// </summary>
        public Revit.ElementClassFilter ClassFilter => (Revit.ElementClassFilter)_filter;

        public ElementClassFilterWrapper(Autodesk.Revit.DB.ElementClassFilter classFilter)
            : base(classFilter)
        {

        }

        public ElementClassFilterWrapper(Type type) : base(new Revit.ElementClassFilter(type)) { }

        public ElementClassFilterWrapper(Type type, bool invert) : base(new Revit.ElementClassFilter(type, invert)) { }

        public Type GetElementClass()
        {
            return this.ClassFilter.GetElementClass();
        }
    }
}
