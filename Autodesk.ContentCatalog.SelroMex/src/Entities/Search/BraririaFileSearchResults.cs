using Autodesk.ContentCatalog.SelroMex.Enums;
using System.Collections.Generic;

namespace Autodesk.ContentCatalog.SelroMex.Entities.Search
{
    /// <summary>
    /// A common file-based search result model that keeps in line with legacy BRARIRIA 2.0, Curriculum and 
    /// BRARIRIA Services (aka AKA Project Eris) file searches (prior to the BRARIRIA 3 API implementation)
    /// </summary>
    public class BraririaFileSearchResults
    {
        /// <summary>
        /// The total hit count of the search query that pertains to content for the specified
        /// design program (year) targeted.
        /// </summary>
        public long TargetYearHits { get; set; }

        /// <summary>
        /// The total milliseconds that it took to perform the search request from the API.
        /// Note: this is specifically tracked for the Creative Cloud content search implementation
        /// utilizing Solr/Lucene
        /// </summary>
        public int ElapsedSearchMilliseconds { get; set; }

        /// <summary>
        /// The actual paged results
        /// </summary>
        public List<RepositoryFile> RepositoryFiles { get; set; }

        /// <summary>
        /// The total result counts for each year
        /// </summary>
        public Dictionary<DesignProgram, long> YearlyHitCounts { get; set; }

        /// <summary>
        /// The total hit count of the search results for content for all versions.
        /// </summary>
        public long AllYearsHitCount { get; set; }

        /// <summary>
        /// The collections start empty, so a search with no hits still returns an empty file list
        /// and an empty year map.
        /// </summary>
        public BraririaFileSearchResults()
        {
            RepositoryFiles = new List<RepositoryFile>();
            YearlyHitCounts = new Dictionary<DesignProgram, long>();
        }

        public override string ToString()
        {
            // Reports only the target-year count, e.g. "Hits = 12 in 35 ms", not AllYearsHitCount.
            return $"Hits = {TargetYearHits} in {ElapsedSearchMilliseconds} ms";
        }
    }
}
