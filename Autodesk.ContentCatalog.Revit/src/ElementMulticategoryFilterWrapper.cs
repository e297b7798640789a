/*
 * Wraps a Revit ElementMulticategoryFilter, built from an existing filter, wrapped element ids or
 * the RevitCommon BuiltInCategory enum, and reports its category ids as new ElementIdWrapper
 * objects.
 */
using System.Collections.Generic;
using System.Linq;
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.Revit.DB;

namespace Autodesk.ContentCatalog.Revit
{
	public class ElementMulticategoryFilterWrapper : ElementFilterWrapper, IElementMulticategoryFilter
	{
		private ElementMulticategoryFilter MulticategoryFilter => (ElementMulticategoryFilter)_filter;

		public ElementMulticategoryFilterWrapper(ElementMulticategoryFilter multicategoryFilter) : base(multicategoryFilter)
		{
		}

		/// <summary>
		/// Every id must be an ElementIdWrapper or the cast throws InvalidCastException; the bool
		/// in the next overload goes to Revit unchanged.
		/// </summary>
		public ElementMulticategoryFilterWrapper(List<IElementId> ids) : base(new ElementMulticategoryFilter(ids.Select(x => ((ElementIdWrapper)x).WrappedValue).ToList()))
		{
		}

		public ElementMulticategoryFilterWrapper(List<IElementId> ids, bool p) : base(new ElementMulticategoryFilter(ids.Select(x => ((ElementIdWrapper)x).WrappedValue).ToList(), p))
		{
		}

		/// <summary>
		/// Categories convert by plain enum cast, so both enums must share numeric values.
		/// </summary>
		public ElementMulticategoryFilterWrapper(List<RevitCommon.BuiltInCategory> cs) : base(new ElementMulticategoryFilter(cs.Select(x => (Autodesk.Revit.DB.BuiltInCategory)x).ToList()))
		{
		}

		public ElementMulticategoryFilterWrapper(List<RevitCommon.BuiltInCategory> cs, bool p) : base(new ElementMulticategoryFilter(cs.Select(x => (Autodesk.Revit.DB.BuiltInCategory)x).ToList(), p))
		{
		}

		public ICollection<IElementId> CategoryIds => MulticategoryFilter.GetCategoryIds().Select(x => (IElementId)new ElementIdWrapper(x)).ToList();
	}
}
