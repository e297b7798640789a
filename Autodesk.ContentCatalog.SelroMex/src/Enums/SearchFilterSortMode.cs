using System.ComponentModel;

namespace Autodesk.ContentCatalog.SelroMex.Enums
{
    /// <summary>
    /// Sort methods for filtering search content
    /// </summary>
    public enum SearchFilterSortMode
    {
        /// <summary>
        /// Default
        /// </summary>
        [Description("Relevancy")]
        Default = 0,

        /// <summary>
        /// Sort by star rating acsending
        /// </summary>
        [Description("Star Rating (Asc)")]
        RatingAscending,

        /// <summary>
        /// Sort by star rating decsending
        /// </summary>
        [Description("Star Rating (Desc)")]
        RatingDescending,


        /// <summary>
        /// Sort by number of downloads acsending
        /// </summary>
        [Description("Downloads (Asc)")]
        DownloadsAscending,

        /// <summary>
        /// Sort by number of downloads descending
        /// </summary>
        [Description("Downloads (Desc)")]
        DownloadsDescending,


        /// <summary>
        /// Sort by file title acsending
        /// </summary>
        [Description("Alphabetical (Asc)")]
        FileTitleAscending,

        /// <summary>
        /// Sort by file title decsending
        /// </summary>
        [Description("Alphabetical (Desc)")]
        FileTitleDescending,


        /// <summary>
        /// Sort by file creation date acsending
        /// </summary>
        [Description("Date Created (Asc)")]
        DateCreatedAscending,

        /// <summary>
        /// Sort by file creation date descending
        /// </summary>
        [Description("Date Created (Desc)")]
        DateCreatedDescending,


        /// <summary>
        /// Sort by file modified date acsending
        /// </summary>
        [Description("Date Modified (Asc)")]
        DateModifiedAscending,

        /// <summary>
        /// Sort by file modified date descending
        /// </summary>
        [Description("Date Modified (Desc)")]
        DateModifiedDescending
    }
}
