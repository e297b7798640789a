/*
 * Stores the criteria of a saved search: repositories, channels, text, sorting, rating, favorites,
 * tags, categories, authors, file types, exclusions, Revit parameter filters and measurement
 * system, plus its user, company and groups. Repository ids, channel ids, tags and exclusions are
 * held as single strings rather than lists.
 */
using System;
using System.Collections.Generic;
using Autodesk.ContentCatalog.SelroMex.Entities.Search;
using Autodesk.ContentCatalog.SelroMex.Enums;

namespace Autodesk.ContentCatalog.SelroMex.Entities
{
    public class SavedSearch
    {
        public SavedSearch() { }

        public Guid SavedSearchId { get; set; }

        /// <summary>
        /// Alias for SavedSearchId; reading or writing either one uses the same value.
        /// </summary>
        [Obsolete("Obsolete as of 3.0")]
        public Guid SmartFolderId
        {
            get { return SavedSearchId; }
            set { SavedSearchId = value; }
        }

        public string RepoIds { get; set; }
        public string ChannelIds { get; set; }
        public string SearchTerm { get; set; }
        public string Name { get; set; }
        public SearchFilterSortMode SortTypeId { get; set; }
        public int MinimumStars { get; set; }
        public bool? FavoritesOnly { get; set; }
        public string NameFilter { get; set; }
        public Guid? UserId { get; set; }
        public Guid? CompanyId { get; set; }
        public IEnumerable<SavedSearchGroup> Groups { get; set; }
        public string Graphic { get; set; }
        public string Tags { get; set; }
        public List<string> Categories { get; set; }
        public List<string> Authors { get; set; }

        /// <summary>
        /// Kept beside FileTypes as a separate list; nothing here copies values between the two.
        /// </summary>
        [Obsolete("Obsolete after 2.2; use FileTypes instead.")]
        public List<int> ElementTypes { get; set; }
        
        public List<int> FileTypes { get; set; }
        public string ExcludeTags { get; set; }
        public string ExcludeNames { get; set; }

        /// <summary>
        /// Nested map from field to subfield to an on/off flag, while SearchFields holds field
        /// names as plain strings.
        /// </summary>
        [Obsolete("last valid in 3.5.0.0")]
        public Dictionary<SearchField, Dictionary<SearchSubfield, bool>> IncludeSearchFields { get; set; }

        public List<string> SearchFields { get; set; }
        public List<RevitParameterFilter> RevitParameterFilters { get; set; }
        public string MaterialClass { get; set; }
        public string FillPatternType { get; set; }
        public MeasurementSystem? MeasurementSystem { get; set; }
    }
}
