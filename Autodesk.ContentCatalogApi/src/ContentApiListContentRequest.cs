namespace Autodesk.ContentCatalogApi.Http
{
    /// <summary>
    /// Holds the parameters of a request that lists content
    /// </summary>
    public class ContentApiListContentRequest
    {
        /// <summary>
        /// Gets or Sets HubId
        /// </summary>
        public string hubId { get; set; }
        /// <summary>
        /// Gets or Sets Limit
        /// </summary>
        public int limit { get; set; }
        /// <summary>
        /// Gets or Sets CursorState
        /// </summary>
        public string cursorState { get; set; }
        /// <summary>
        /// Gets or Sets FilterRevisionId
        /// </summary>
        public string filterRevisionId { get; set; }
        /// <summary>
        /// Gets or Sets FilterCollectionId
        /// </summary>
        public string filterCollectionId { get; set; }
        /// <summary>
        /// Specify the region that holds the project.
        /// </summary>
        /// <value>Specify the region that holds the project.</value>
        public string region { get; set; }
        /// <summary>
        /// Specify the end user&#39;s Autodesk ID.
        /// </summary>
        /// <value>Specify the end user&#39;s Autodesk ID.</value>
        public string xAdsUserId { get; set; }
        /// <summary>
        /// Get or Sets AccessToken
        /// </summary>
        public string AccessToken { get; set; }
        /// <summary>
        /// Get OR Sets ThrowOnError
        /// </summary>
        public bool ThrowOnError {get;set;} = true;
    }
}
