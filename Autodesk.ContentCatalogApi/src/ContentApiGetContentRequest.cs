namespace Autodesk.ContentCatalogApi.Http
{
    /// <summary>
    /// Holds the parameters of a request for a single content item
    /// </summary>
    public class ContentApiGetContentRequest
    {
        /// <summary>
        /// Gets or Sets HubId
        /// </summary>
        public string hubId { get; set; }
        /// <summary>
        /// Gets or Sets ContentId
        /// </summary>
        public string contentId { get; set; }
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
