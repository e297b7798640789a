/*
 * Chainable element query: each filter method returns a collector, so calls compose. Results come
 * out by enumerating IElement, or through ToElementIds or ToElements. The collector is
 * IDisposable, so callers should dispose of it once the results have been read.
 */
using System;
using System.Collections.Generic;
using Autodesk.ContentCatalog.RevitCommon.Enums;

namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IFilteredElementCollector : IEnumerable<IElement>, IDisposable
    {
        IFilteredElementCollector OfCategory(BuiltInCategory bic);
        IFilteredElementCollector OfCategoryId(IElementId catId);
        IFilteredElementCollector OfClass(Type type);
        IFilteredElementCollector OwnedByView(IElementId viewId);
        ICollection<IElementId> ToElementIds();
        /// <summary>
        /// Accepts any IElementFilter, for criteria that the named filter methods do not cover.
        /// </summary>
        IFilteredElementCollector WherePasses(IElementFilter elementFilter);
        List<IElement> ToElements();

        /// <summary>
        /// Filter for types rather than instances.
        /// </summary>
        IFilteredElementCollector WhereElementIsElementType();

        /// <summary>
        /// Filter for instances.
        /// </summary>
        IFilteredElementCollector WhereElementIsNotElementType();
    }
}
