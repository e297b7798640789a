/*
 * A legacy result shape built from BraririaFileSearchResults by copying its TargetYearHits count,
 * elapsed search milliseconds and repository files.
 */
using Newtonsoft.Json;
using Autodesk.ContentCatalog.SelroMex.Entities.Search;
using System.Collections.Generic;

namespace Autodesk.ContentCatalog.SelroMex.Entities
{
    /// <summary>
    /// Marked obsolete; built from BraririaFileSearchResults for older clients.
    /// </summary>
    [System.Obsolete("Only legacy clients should receive results of this type. Current clients should receive BraririaFileSearchResults.")]
    public class FileSearchResults
    {
        /// <summary>
        /// A null argument, or null values inside it, fall back through ?? to a Total of 0, 0
        /// milliseconds and an empty list, so Files is never null right after construction.
        /// </summary>
        public FileSearchResults(BraririaFileSearchResults searchResults)
        {
            Total = searchResults?.TargetYearHits ?? 0;
            ElapsedMilliseconds = searchResults?.ElapsedSearchMilliseconds ?? 0;
            Files = searchResults?.RepositoryFiles ?? new List<RepositoryFile>();
        }

        public FileSearchResults() : this(null) { }

        public long Total { get; set; }

        public int ElapsedMilliseconds { get; set; }

        public IEnumerable<RepositoryFile> Files { get; set; }
    }
}
