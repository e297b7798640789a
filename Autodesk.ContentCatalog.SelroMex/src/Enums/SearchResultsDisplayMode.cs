namespace Autodesk.ContentCatalog.SelroMex.Enums
{
    /// <summary>
    /// Display Modes for search results
    /// </summary>
    public enum SearchResultsDisplayMode
    {
        /// <summary>
        /// Search Row View - Single or multi column of large images with some summary text below
        /// </summary>
        RowView = 0,

        /// <summary>
        /// Search Grid View - 4 or more columns of small images with no summary text
        /// </summary>
        GridView = 1,

        /// <summary>
        /// Search Details View - Single large image with a lot of text
        /// </summary>
        DetailsView = 2
    }
}
