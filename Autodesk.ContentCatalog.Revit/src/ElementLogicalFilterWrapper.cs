/*
 * Exposes a Revit ElementLogicalFilter through IElementLogicalFilter, reading the filter held by
 * the base wrapper as a logical filter.
 */
using System.Collections.Generic;
using System.Linq;
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.Revit.DB;

namespace Autodesk.ContentCatalog.Revit
{
	public class ElementLogicalFilterWrapper : ElementFilterWrapper, IElementLogicalFilter
	{
		protected ElementLogicalFilter _logicalFilter => (ElementLogicalFilter)_filter;

		public ElementLogicalFilter WrappedValue => _logicalFilter;

		public ElementLogicalFilterWrapper(ElementFilter filter) : base(filter)
		{
		}

		public IList<IElementFilter> GetFilters()
		{
			// Each child filter passes through Entry.Revit.Wrap and is cast to IElementFilter,
			// building a new list on every call.
			return _logicalFilter.GetFilters().Select(x => (IElementFilter)Entry.Revit.Wrap(x))
				.ToList();
		}
	}
}
