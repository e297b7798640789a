namespace Autodesk.ContentCatalog.SelroMex.Enums
{
    /// <summary>
    /// Search types
    /// </summary>
    public enum SearchType
    {
        /// <summary>
        /// Default SearchType
        /// </summary>
        Other = 0,

        /// <summary>
        /// FullText Search
        /// </summary>
        FullText = 1,

        /// <summary>
        /// Browse Search
        /// </summary>
        Browse = 2,

        /// <summary>
        /// Saved Search
        /// </summary>
        SavedSearch = 3,

        /// <summary>
        /// Preview the results of a Saved Search
        /// </summary>
        SavedSearchPreview = 4,

        /// <summary>
        /// Revit Project Harvesting
        /// </summary>
        RevitProjectHarvestingSearch = 5,

        /// <summary>
        /// My Favorites Mode
        /// </summary>
        MyFavorites = 6,
    }
}
