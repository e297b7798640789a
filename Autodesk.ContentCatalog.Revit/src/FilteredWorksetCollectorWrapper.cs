using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.ContentCatalog.RevitCommon.Enums;
using RVT = Autodesk.Revit.DB;

namespace Autodesk.ContentCatalog.Revit
{
    /// <summary>
    /// Wraps a host workset collector; the filter methods narrow it and return this wrapper.
    /// </summary>
    public class FilteredWorksetCollectorWrapper : IFilteredWorksetCollector
    {
        private RVT.FilteredWorksetCollector _collector;

        public FilteredWorksetCollectorWrapper(IDocument doc)
        {
            _collector = new RVT.FilteredWorksetCollector(((DocumentWrapper)doc).WrappedValue);
        }

        /// <summary>
        /// Null when no workset passes.
        /// </summary>
        public IWorkset FirstWorkset()
        {
            var workset = _collector.FirstWorkset();
            return workset == null ? null : new WorksetWrapper(workset);
        }

        public IWorksetId FirstWorksetId()
        {
            return new WorksetIdWrapper(_collector.FirstWorksetId());
        }

        public IFilteredWorksetCollector OfKind(WorksetKind worksetKind)
        {
            // The cast depends on both WorksetKind enums having the same numeric values.
            _collector.OfKind((RVT.WorksetKind)worksetKind);
            return this;
        }

        /// <summary>
        /// The filter must be a WorksetFilterWrapper.
        /// </summary>
        public IFilteredWorksetCollector WherePasses(IWorksetFilter filter)
        {
            _collector.WherePasses(((WorksetFilterWrapper)filter).WrappedValue);
            return this;
        }

        public IList<IWorkset> ToWorksets()
        {
            return _collector.ToWorksets().Select(w => (IWorkset)new WorksetWrapper(w)).ToList();
        }

        public IEnumerator<IWorkset> GetEnumerator()
        {
            return ToWorksets().GetEnumerator();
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

    /// <summary>
    /// Holds a host workset filter for FilteredWorksetCollectorWrapper.WherePasses.
    /// </summary>
    public class WorksetFilterWrapper : IWorksetFilter
    {
        private RVT.WorksetFilter _filter;

        public WorksetFilterWrapper(RVT.WorksetFilter filter)
        {
            _filter = filter;
        }

        public RVT.WorksetFilter WrappedValue => _filter;

        public bool IncludeStandaloneWorksetsOnly
        {
            get { return _filter.IncludeStandaloneWorksetsOnly; }
            set { _filter.IncludeStandaloneWorksetsOnly = value; }
        }

        public bool Inverted => _filter.Inverted;

        public void Dispose()
        {
            _filter.Dispose();
        }
    }
}
