using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Autodesk.ContentCatalog.RevitCommon;
using RVT = Autodesk.Revit.DB;

namespace Autodesk.ContentCatalog.Revit
{
    /// <summary>
    /// Wraps a host element collector. The filter methods narrow the wrapped collector and return
    /// this wrapper; the elements come back through RevitFactory.Wrap, so each gets its most
    /// specific wrapper.
    /// </summary>
    public class FilteredElementCollectorWrapper : IFilteredElementCollector
    {
        private RVT.FilteredElementCollector _collector;

        public FilteredElementCollectorWrapper(IDocument doc)
        {
            _collector = new RVT.FilteredElementCollector(((DocumentWrapper)doc).WrappedValue);
        }

        /// <summary>
        /// Collects only the elements visible in the given view.
        /// </summary>
        public FilteredElementCollectorWrapper(IDocument doc, IElementId viewId)
        {
            _collector = new RVT.FilteredElementCollector(((DocumentWrapper)doc).WrappedValue, ((ElementIdWrapper)viewId).WrappedValue);
        }

        public IFilteredElementCollector OfCategory(BuiltInCategory bic)
        {
            // The cast depends on both BuiltInCategory enums having the same numeric values.
            _collector.OfCategory((RVT.BuiltInCategory)bic);
            return this;
        }

        public IFilteredElementCollector OfCategoryId(IElementId catId)
        {
            _collector.OfCategoryId(((ElementIdWrapper)catId).WrappedValue);
            return this;
        }

        /// <summary>
        /// The type is a host class, as ITypeProvider gives it.
        /// </summary>
        public IFilteredElementCollector OfClass(Type type)
        {
            _collector.OfClass(type);
            return this;
        }

        public IFilteredElementCollector OwnedByView(IElementId viewId)
        {
            _collector.OwnedByView(((ElementIdWrapper)viewId).WrappedValue);
            return this;
        }

        public ICollection<IElementId> ToElementIds()
        {
            return _collector.ToElementIds().Select(id => (IElementId)new ElementIdWrapper(id)).ToList();
        }

        /// <summary>
        /// The filter must be one of the filter wrappers.
        /// </summary>
        public IFilteredElementCollector WherePasses(IElementFilter elementFilter)
        {
            _collector.WherePasses(((ElementFilterWrapper)elementFilter).WrappedValue);
            return this;
        }

        public List<IElement> ToElements()
        {
            return _collector.ToElements().Select(e => (IElement)RevitFactory.Wrap(e)).ToList();
        }

        public IFilteredElementCollector WhereElementIsElementType()
        {
            _collector.WhereElementIsElementType();
            return this;
        }

        public IFilteredElementCollector WhereElementIsNotElementType()
        {
            _collector.WhereElementIsNotElementType();
            return this;
        }

        public IEnumerator<IElement> GetEnumerator()
        {
            return ToElements().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public void Dispose()
        {
            _collector.Dispose();
        }
    }
}
