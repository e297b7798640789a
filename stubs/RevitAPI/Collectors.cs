// Stand-in of the CAD host's API (RevitAPI.dll) for building and testing the add-in; not the host's code.
// Element filters and collectors over a document's elements, and the workset collector.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public abstract class ElementFilter : IDisposable
    {
        protected ElementFilter(bool inverted) { Inverted = inverted; }

        public bool Inverted { get; }

        /// <summary>The test itself; Inverted turns it round.</summary>
        protected abstract bool Test(Element element);

        internal bool PassesElement(Element element) => Test(element) != Inverted;

        public bool PassesFilter(Element element) => PassesElement(element);

        public bool PassesFilter(Document document, ElementId id)
        {
            var element = document.GetElement(id);
            return element != null && PassesElement(element);
        }

        public void Dispose() { }
    }

    public abstract class ElementQuickFilter : ElementFilter
    {
        protected ElementQuickFilter(bool inverted) : base(inverted) { }
    }

    public abstract class ElementSlowFilter : ElementFilter
    {
        protected ElementSlowFilter(bool inverted) : base(inverted) { }
    }

    public class ElementClassFilter : ElementQuickFilter
    {
        public ElementClassFilter(Type type) : this(type, false) { }

        public ElementClassFilter(Type type, bool inverted) : base(inverted)
        {
            // This stub accepts any Element subtype. The host refuses some API subclasses, such as
            // rooms and other spatial elements, with an argument exception, so a class filter that
            // works here may throw there.
            if (type == null || !typeof(Element).IsAssignableFrom(type))
            {
                throw new Exceptions.ArgumentException("The type is not an element type.");
            }
            ElementClass = type;
        }

        public Type ElementClass { get; }
        public Type GetElementClass() => ElementClass;

        protected override bool Test(Element element) => ElementClass.IsInstanceOfType(element);
    }

    public class ElementMulticlassFilter : ElementQuickFilter
    {
        private readonly List<Type> _types;

        public ElementMulticlassFilter(IList<Type> types) : this(types, false) { }

        public ElementMulticlassFilter(IList<Type> types, bool inverted) : base(inverted) { _types = types.ToList(); }

        protected override bool Test(Element element) => _types.Any(t => t.IsInstanceOfType(element));
    }

    public class ElementCategoryFilter : ElementQuickFilter
    {
        public ElementCategoryFilter(BuiltInCategory category) : this(new ElementId(category), false) { }
        public ElementCategoryFilter(BuiltInCategory category, bool inverted) : this(new ElementId(category), inverted) { }
        public ElementCategoryFilter(ElementId categoryId) : this(categoryId, false) { }
        public ElementCategoryFilter(ElementId categoryId, bool inverted) : base(inverted) { CategoryId = categoryId; }

        public ElementId CategoryId { get; }

        protected override bool Test(Element element) => element.Category != null && element.Category.Id == CategoryId;
    }

    public class ElementMulticategoryFilter : ElementQuickFilter
    {
        private readonly List<ElementId> _ids;

        public ElementMulticategoryFilter(ICollection<BuiltInCategory> categories) : this(categories, false) { }
        public ElementMulticategoryFilter(ICollection<BuiltInCategory> categories, bool inverted) : base(inverted) { _ids = categories.Select(c => new ElementId(c)).ToList(); }
        public ElementMulticategoryFilter(ICollection<ElementId> categoryIds) : this(categoryIds, false) { }
        public ElementMulticategoryFilter(ICollection<ElementId> categoryIds, bool inverted) : base(inverted) { _ids = categoryIds.ToList(); }

        public ICollection<ElementId> GetCategoryIds() => _ids.ToList();

        protected override bool Test(Element element) => element.Category != null && _ids.Contains(element.Category.Id);
    }

    public abstract class ElementLogicalFilter : ElementFilter
    {
        protected readonly List<ElementFilter> Filters;

        protected ElementLogicalFilter(IList<ElementFilter> filters, bool inverted) : base(inverted) { Filters = filters.ToList(); }

        public IList<ElementFilter> GetFilters() => Filters.ToList();
    }

    public class LogicalAndFilter : ElementLogicalFilter
    {
        public LogicalAndFilter(IList<ElementFilter> filters) : base(filters, false) { }
        public LogicalAndFilter(ElementFilter filter1, ElementFilter filter2) : base(new[] { filter1, filter2 }, false) { }
        protected override bool Test(Element element) => Filters.All(f => f.PassesElement(element));
    }

    public class LogicalOrFilter : ElementLogicalFilter
    {
        public LogicalOrFilter(IList<ElementFilter> filters) : base(filters, false) { }
        public LogicalOrFilter(ElementFilter filter1, ElementFilter filter2) : base(new[] { filter1, filter2 }, false) { }
        protected override bool Test(Element element) => Filters.Any(f => f.PassesElement(element));
    }

    /// <summary>Collects a document's elements (or those of a view) through filters.</summary>
    public class FilteredElementCollector : IEnumerable<Element>, IDisposable
    {
        private readonly Document _document;
        private readonly ElementId _viewId;
        private readonly List<Func<Element, bool>> _tests = new List<Func<Element, bool>>();

        public FilteredElementCollector(Document document)
        {
            _document = document;
        }

        public FilteredElementCollector(Document document, ElementId viewId)
        {
            _document = document;
            _viewId = viewId;
            if (!(document.GetElement(viewId) is View))
            {
                throw new Exceptions.ArgumentException("The id is not a view of the document.");
            }
        }

        /// <summary>
        /// A collector with no filter applied yields every element of the document or view here.
        /// The host throws an invalid-operation exception when such a collector is read.
        /// </summary>
        private IEnumerable<Element> Source()
        {
            IEnumerable<Element> source = _document.AllElements.ToList();
            // The host limits a view collector to the elements actually visible in that view.
            // Hidden or cropped-out elements that this rule lets through are left out there.
            if (_viewId != null)
            {
                // A view shows what is owned by it and every model element (not types, not other views' detail).
                source = source.Where(e => !(e is ElementType) && !(e is View) && (e.OwnerViewId == _viewId || e.OwnerViewId == ElementId.InvalidElementId));
            }
            return source.Where(e => _tests.All(t => t(e)));
        }

        private FilteredElementCollector Add(Func<Element, bool> test)
        {
            _tests.Add(test);
            return this;
        }

        public FilteredElementCollector OfClass(Type type) => WherePasses(new ElementClassFilter(type));
        public FilteredElementCollector OfCategory(BuiltInCategory category) => WherePasses(new ElementCategoryFilter(category));
        public FilteredElementCollector OfCategoryId(ElementId categoryId) => WherePasses(new ElementCategoryFilter(categoryId));
        public FilteredElementCollector WhereElementIsElementType() => Add(e => e is ElementType);
        public FilteredElementCollector WhereElementIsNotElementType() => Add(e => !(e is ElementType));
        public FilteredElementCollector WherePasses(ElementFilter filter) => Add(filter.PassesElement);
        public FilteredElementCollector OwnedByView(ElementId viewId) => Add(e => e.OwnerViewId == viewId);

        public IList<Element> ToElements() => Source().ToList();
        public ICollection<ElementId> ToElementIds() => Source().Select(e => e.Id).ToList();
        public Element FirstElement() => Source().FirstOrDefault();
        public ElementId FirstElementId() => Source().Select(e => e.Id).FirstOrDefault() ?? ElementId.InvalidElementId;
        public int GetElementCount() => Source().Count();
        public IEnumerator<Element> GetEnumerator() => Source().ToList().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        public void Dispose() { }
    }

    public abstract class WorksetFilter : IDisposable
    {
        protected WorksetFilter(bool inverted) { Inverted = inverted; }
        public bool Inverted { get; }
        public bool IncludeStandaloneWorksetsOnly { get; set; }
        internal abstract bool Test(Workset workset);
        public bool PassesFilter(Workset workset) => Test(workset) != Inverted;
        public void Dispose() { }
    }

    public class FilteredWorksetCollector : IEnumerable<Workset>, IDisposable
    {
        private readonly Document _document;
        private readonly List<Func<Workset, bool>> _tests = new List<Func<Workset, bool>>();

        public FilteredWorksetCollector(Document document) { _document = document; }

        public FilteredWorksetCollector OfKind(WorksetKind kind) { _tests.Add(w => w.Kind == kind); return this; }
        public FilteredWorksetCollector WherePasses(WorksetFilter filter) { _tests.Add(filter.PassesFilter); return this; }
        public IList<Workset> ToWorksets() => _document.WorksetTable.All.Where(w => _tests.All(t => t(w))).ToList();
        public Workset FirstWorkset() => ToWorksets().FirstOrDefault();
        public WorksetId FirstWorksetId() => FirstWorkset()?.Id ?? WorksetId.InvalidWorksetId;
        public IEnumerator<Workset> GetEnumerator() => ToWorksets().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
        public void Dispose() { }
    }
}
