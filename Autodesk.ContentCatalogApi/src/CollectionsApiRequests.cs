using System.Collections.Generic;
using Autodesk.ContentCatalogApi.Model;

namespace Autodesk.ContentCatalogApi.Http
{
    /// <summary>
    /// Request class for CollectionsApi->CreateCollection: the parameters to create a collection.
    /// </summary>
    public class CollectionsApiCreateCollectionRequest
    {
        /// <summary>
        /// The hub.
        /// </summary>
        public string hubId { get; set; }

        /// <summary>
        /// The collection to create.
        /// </summary>
        public CollectionRequest collectionRequest { get; set; }

        /// <summary>
        /// The region that holds the hub.
        /// </summary>
        public string region { get; set; }

        /// <summary>
        /// The Autodesk ID of the end user the call is made for.
        /// </summary>
        public string xAdsUserId { get; set; }

        /// <summary>
        /// The access token of the call.
        /// </summary>
        public string AccessToken { get; set; }

        /// <summary>
        /// Whether a response with a non-success status throws.
        /// </summary>
        public bool ThrowOnError { get; set; } = true;
    }

    /// <summary>
    /// Request class for CollectionsApi->DeleteCollection: the parameters to delete a collection.
    /// </summary>
    public class CollectionsApiDeleteCollectionRequest
    {
        /// <summary>
        /// The hub.
        /// </summary>
        public string hubId { get; set; }

        /// <summary>
        /// The collection.
        /// </summary>
        public string collectionId { get; set; }

        /// <summary>
        /// The region that holds the hub.
        /// </summary>
        public string region { get; set; }

        /// <summary>
        /// The Autodesk ID of the end user the call is made for.
        /// </summary>
        public string xAdsUserId { get; set; }

        /// <summary>
        /// The access token of the call.
        /// </summary>
        public string AccessToken { get; set; }

        /// <summary>
        /// Whether a response with a non-success status throws.
        /// </summary>
        public bool ThrowOnError { get; set; } = true;
    }

    /// <summary>
    /// Request class for CollectionsApi->DeleteThumbnail: the parameters to delete the thumbnail of a collection.
    /// </summary>
    public class CollectionsApiDeleteThumbnailRequest
    {
        /// <summary>
        /// The hub.
        /// </summary>
        public string hubId { get; set; }

        /// <summary>
        /// The collection.
        /// </summary>
        public string collectionId { get; set; }

        /// <summary>
        /// The region that holds the hub.
        /// </summary>
        public string region { get; set; }

        /// <summary>
        /// The Autodesk ID of the end user the call is made for.
        /// </summary>
        public string xAdsUserId { get; set; }

        /// <summary>
        /// The access token of the call.
        /// </summary>
        public string AccessToken { get; set; }

        /// <summary>
        /// Whether a response with a non-success status throws.
        /// </summary>
        public bool ThrowOnError { get; set; } = true;
    }

    /// <summary>
    /// Request class for CollectionsApi->GenerateThumbnailDownloadUrl: the parameters to get the download address of a collection thumbnail.
    /// </summary>
    public class CollectionsApiGenerateThumbnailDownloadUrlRequest
    {
        /// <summary>
        /// The hub.
        /// </summary>
        public string hubId { get; set; }

        /// <summary>
        /// The collection.
        /// </summary>
        public string collectionId { get; set; }

        /// <summary>
        /// The region that holds the hub.
        /// </summary>
        public string region { get; set; }

        /// <summary>
        /// The Autodesk ID of the end user the call is made for.
        /// </summary>
        public string xAdsUserId { get; set; }

        /// <summary>
        /// The access token of the call.
        /// </summary>
        public string AccessToken { get; set; }

        /// <summary>
        /// Whether a response with a non-success status throws.
        /// </summary>
        public bool ThrowOnError { get; set; } = true;
    }

    /// <summary>
    /// Request class for CollectionsApi->GenerateThumbnailUploadUrl: the parameters to get the upload address of a collection thumbnail.
    /// </summary>
    public class CollectionsApiGenerateThumbnailUploadUrlRequest
    {
        /// <summary>
        /// The hub.
        /// </summary>
        public string hubId { get; set; }

        /// <summary>
        /// The collection.
        /// </summary>
        public string collectionId { get; set; }

        /// <summary>
        /// The region that holds the hub.
        /// </summary>
        public string region { get; set; }

        /// <summary>
        /// The Autodesk ID of the end user the call is made for.
        /// </summary>
        public string xAdsUserId { get; set; }

        /// <summary>
        /// The access token of the call.
        /// </summary>
        public string AccessToken { get; set; }

        /// <summary>
        /// Whether a response with a non-success status throws.
        /// </summary>
        public bool ThrowOnError { get; set; } = true;
    }

    /// <summary>
    /// Request class for CollectionsApi->GetCollection: the parameters to read a collection.
    /// </summary>
    public class CollectionsApiGetCollectionRequest
    {
        /// <summary>
        /// The hub.
        /// </summary>
        public string hubId { get; set; }

        /// <summary>
        /// The collection.
        /// </summary>
        public string collectionId { get; set; }

        /// <summary>
        /// An ETag: when it is still current, nothing is returned (304).
        /// </summary>
        public string ifNoneMatch { get; set; }

        /// <summary>
        /// The region that holds the hub.
        /// </summary>
        public string region { get; set; }

        /// <summary>
        /// The Autodesk ID of the end user the call is made for.
        /// </summary>
        public string xAdsUserId { get; set; }

        /// <summary>
        /// The access token of the call.
        /// </summary>
        public string AccessToken { get; set; }

        /// <summary>
        /// Whether a response with a non-success status throws.
        /// </summary>
        public bool ThrowOnError { get; set; } = true;
    }

    /// <summary>
    /// Request class for CollectionsApi->ListCollections: the parameters to list the collections of a hub.
    /// </summary>
    public class CollectionsApiListCollectionsRequest
    {
        /// <summary>
        /// The hub.
        /// </summary>
        public string hubId { get; set; }

        /// <summary>
        /// Keeps the collections any of whose text values holds this text.
        /// </summary>
        public string filter { get; set; }

        /// <summary>
        /// The field to sort on; a leading - sorts descending.
        /// </summary>
        public string sort { get; set; }

        /// <summary>
        /// The page size; 0 or less sends none.
        /// </summary>
        public int limit { get; set; }

        /// <summary>
        /// The cursor of the page to read, from the previous page.
        /// </summary>
        public string cursorState { get; set; }

        /// <summary>
        /// The region that holds the hub.
        /// </summary>
        public string region { get; set; }

        /// <summary>
        /// The Autodesk ID of the end user the call is made for.
        /// </summary>
        public string xAdsUserId { get; set; }

        /// <summary>
        /// The access token of the call.
        /// </summary>
        public string AccessToken { get; set; }

        /// <summary>
        /// Whether a response with a non-success status throws.
        /// </summary>
        public bool ThrowOnError { get; set; } = true;
    }

    /// <summary>
    /// Request class for CollectionsApi->UpdateCollection: the parameters to update a collection.
    /// </summary>
    public class CollectionsApiUpdateCollectionRequest
    {
        /// <summary>
        /// The hub.
        /// </summary>
        public string hubId { get; set; }

        /// <summary>
        /// The collection.
        /// </summary>
        public string collectionId { get; set; }

        /// <summary>
        /// The JSON Patch operations to apply.
        /// </summary>
        public List<JsonPatchOperation> jsonPatchOperation { get; set; }

        /// <summary>
        /// An ETag: the update is made only while it is current.
        /// </summary>
        public string ifMatch { get; set; }

        /// <summary>
        /// The region that holds the hub.
        /// </summary>
        public string region { get; set; }

        /// <summary>
        /// The Autodesk ID of the end user the call is made for.
        /// </summary>
        public string xAdsUserId { get; set; }

        /// <summary>
        /// The access token of the call.
        /// </summary>
        public string AccessToken { get; set; }

        /// <summary>
        /// Whether a response with a non-success status throws.
        /// </summary>
        public bool ThrowOnError { get; set; } = true;
    }
}
