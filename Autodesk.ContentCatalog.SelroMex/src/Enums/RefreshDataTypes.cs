namespace Autodesk.ContentCatalog.SelroMex.Enums
{
    /// <summary>
    /// Refresh Data Types
    /// </summary>
    public enum RefreshDataTypes
    {
        /// <summary>
        /// Content Requests
        /// </summary>
        ContentRequests,

        /// <summary>
        /// User Groups
        /// </summary>
        UserGroups,

        /// <summary>
        /// Libraries
        /// </summary>
        Libraries,

        /// <summary>
        /// Users
        /// </summary>
        Users,

        /// <summary>
        /// Saved Searches
        /// </summary>
        SavedSearches,

        /// <summary>
        /// Providers
        /// </summary>
        Providers,

        /// <summary>
        /// Channels
        /// </summary>
        Channels,

        /// <summary>
        /// MaterialClasses
        /// </summary>
        MaterialClasses,

        /// <summary>
        /// Authors
        /// </summary>
        Authors,

        /// <summary>
        /// FamilyCategories
        /// </summary>
        FamilyCategories,

        /// <summary>
        /// Tags
        /// </summary>
        Tags

    }
}
