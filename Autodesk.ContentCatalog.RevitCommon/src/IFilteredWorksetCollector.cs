using System;
using System.Collections.Generic;
using Autodesk.ContentCatalog.RevitCommon.Enums;

namespace Autodesk.ContentCatalog.RevitCommon
{
    /// <summary>
    /// This class provides a special way to filter project worksets. 
    /// Unlike the FilteredElementCollector, this class filters along 
    /// one specific axis, and does not provide general filtering ability.
    /// </summary>
    public interface IFilteredWorksetCollector : IEnumerable<IWorkset>, IDisposable
    {
        /// <summary>
        /// Returns the first workset that passes the filters applied so far.
        /// </summary>
        IWorkset FirstWorkset();
        IWorksetId FirstWorksetId();
        /// <summary>
        /// Chainable like the element collector; dispose when finished.
        /// </summary>
        IFilteredWorksetCollector OfKind(WorksetKind worksetKind);
        IFilteredWorksetCollector WherePasses(IWorksetFilter filter);
        IList<IWorkset> ToWorksets();
    }
}
