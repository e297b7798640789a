using Autodesk.ContentCatalogApi;
using Autodesk.ContentCatalogApi.Client;
using Autodesk.ContentCatalogApi.Model;
using Autodesk.Forge.Core;
using System.Net.Http;
using System.Web;

namespace Autodesk.ContentCatalogApi.Http
{
    /// <summary>
    /// Holds the inputs for fetching a single content revision. hubId, contentId and revisionId
    /// name the revision, and the rest are optional. ThrowOnError starts true, while every other
    /// member starts at its type's default.
    /// </summary>
    public class ContentRevisionsApiGetContentRevisionRequest
    { 
        /// <summary>
        /// Gets or sets hubId
        /// </summary>
        public string hubId { get; set; }

        /// <summary>
        /// Gets or sets contentId
        /// </summary>
        public string contentId { get; set; }

        /// <summary>
        /// Gets or sets revisionId
        /// </summary>
        public string revisionId { get; set; }

        /// <summary>
        /// Gets or sets region
        /// </summary>
        public string region { get; set; }

        /// <summary>
        /// Gets or sets xAdsUserId
        /// </summary>
        public string xAdsUserId { get; set; }

        /// <summary>
        /// Gets or sets AccessToken
        /// </summary>
        public string AccessToken { get; set; }

        /// <summary>
        /// Gets or sets ThrowOnError
        /// </summary>
        public bool ThrowOnError { get; set; } = true;
    }

    /// <summary>
    /// Holds the inputs for one representation of a revision. It adds representationId to the
    /// identifiers of a revision request.
    /// </summary>
    public class ContentRevisionsApiGetContentRevisionRepresentationRequest
    { 
        /// <summary>
        /// Gets or sets hubId
        /// </summary>
        public string hubId { get; set; }

        /// <summary>
        /// Gets or sets contentId
        /// </summary>
        public string contentId { get; set; }

        /// <summary>
        /// Gets or sets revisionId
        /// </summary>
        public string revisionId { get; set; }

        /// <summary>
        /// Gets or sets representationId
        /// </summary>
        public string representationId { get; set; }

        /// <summary>
        /// Gets or sets region
        /// </summary>
        public string region { get; set; }

        /// <summary>
        /// Gets or sets xAdsUserId
        /// </summary>
        public string xAdsUserId { get; set; }

        /// <summary>
        /// Gets or sets AccessToken
        /// </summary>
        public string AccessToken { get; set; }

        /// <summary>
        /// Gets or sets ThrowOnError
        /// </summary>
        public bool ThrowOnError { get; set; } = true;
    }

    /// <summary>
    /// Holds the inputs for listing revisions across the application without a hub. limit is an
    /// int, so it is 0 when unset and can never be null.
    /// </summary>
    public class ContentRevisionsApiListAllContentRevisionsRequest
    { 
        /// <summary>
        /// Gets or sets filterRevisionId
        /// </summary>
        public string filterRevisionId { get; set; }

        /// <summary>
        /// Gets or sets limit
        /// </summary>
        public int limit { get; set; }

        /// <summary>
        /// Gets or sets cursorState
        /// </summary>
        public string cursorState { get; set; }

        /// <summary>
        /// Gets or sets region
        /// </summary>
        public string region { get; set; }

        /// <summary>
        /// Gets or sets xAdsUserId
        /// </summary>
        public string xAdsUserId { get; set; }

        /// <summary>
        /// Gets or sets AccessToken
        /// </summary>
        public string AccessToken { get; set; }

        /// <summary>
        /// Gets or sets ThrowOnError
        /// </summary>
        public bool ThrowOnError { get; set; } = true;
    }

    /// <summary>
    /// Holds the inputs for paging through the representations of a single revision. cursorState is
    /// null on the first page.
    /// </summary>
    public class ContentRevisionsApiListContentRevisionRepresentationsRequest
    { 
        /// <summary>
        /// Gets or sets hubId
        /// </summary>
        public string hubId { get; set; }

        /// <summary>
        /// Gets or sets contentId
        /// </summary>
        public string contentId { get; set; }

        /// <summary>
        /// Gets or sets revisionId
        /// </summary>
        public string revisionId { get; set; }

        /// <summary>
        /// Gets or sets limit
        /// </summary>
        public int limit { get; set; }

        /// <summary>
        /// Gets or sets cursorState
        /// </summary>
        public string cursorState { get; set; }

        /// <summary>
        /// Gets or sets region
        /// </summary>
        public string region { get; set; }

        /// <summary>
        /// Gets or sets xAdsUserId
        /// </summary>
        public string xAdsUserId { get; set; }

        /// <summary>
        /// Gets or sets AccessToken
        /// </summary>
        public string AccessToken { get; set; }

        /// <summary>
        /// Gets or sets ThrowOnError
        /// </summary>
        public bool ThrowOnError { get; set; } = true;
    }

    /// <summary>
    /// Holds the inputs for paging through the revisions of one content item. It takes no revision
    /// filter.
    /// </summary>
    public class ContentRevisionsApiListContentRevisionsRequest
    { 
        /// <summary>
        /// Gets or sets hubId
        /// </summary>
        public string hubId { get; set; }

        /// <summary>
        /// Gets or sets contentId
        /// </summary>
        public string contentId { get; set; }

        /// <summary>
        /// Gets or sets limit
        /// </summary>
        public int limit { get; set; }

        /// <summary>
        /// Gets or sets cursorState
        /// </summary>
        public string cursorState { get; set; }

        /// <summary>
        /// Gets or sets region
        /// </summary>
        public string region { get; set; }

        /// <summary>
        /// Gets or sets xAdsUserId
        /// </summary>
        public string xAdsUserId { get; set; }

        /// <summary>
        /// Gets or sets AccessToken
        /// </summary>
        public string AccessToken { get; set; }

        /// <summary>
        /// Gets or sets ThrowOnError
        /// </summary>
        public bool ThrowOnError { get; set; } = true;
    }
}
