using System;
using System.Collections.Generic;

using Autodesk.ContentCatalogApi.Model;

namespace Autodesk.ContentCatalogApi.Http
{ 
    /// <summary>
    /// Request class for ContentUploadApi->ApproveUploadRequest 
    /// </summary>
    public class ContentUploadApiApproveUploadRequestRequest
    {
        /// <summary>
        /// The Business Unit ID
        /// </summary>
        public System.Guid hubId { get; set; }
       
        /// <summary>
        /// The confirmation details
        /// </summary>
        public ApprovalActionRequest approvalActionRequest { get; set; }
       
        /// <summary>
        /// The region where the app or service is deployed (default is 'US')
        /// </summary>
        public string region { get; set; }
       
        /// <summary>
        /// The User ID for the user sending the request on behalf of another user
        /// </summary>
        public string xAdsUserId { get; set; }
       
        /// <summary>
        /// The AccessToken to authorize the API call
        /// </summary>
        public string AccessToken { get; set; }
       
        /// <summary>
        /// To specify whether an exception is to be thrown for a response with unsuccessful status code
        /// </summary>
        public bool ThrowOnError { get; set; } = true;
    }
    /// <summary>
    /// Request class for ContentUploadApi->CancelUploadRequest 
    /// </summary>
    public class ContentUploadApiCancelUploadRequestRequest
    {
        /// <summary>
        /// The Business Unit ID
        /// </summary>
        public System.Guid hubId { get; set; }
       
        /// <summary>
        /// The confirmation details
        /// </summary>
        public ApprovalActionRequest approvalActionRequest { get; set; }
       
        /// <summary>
        /// The region where the app or service is deployed (default is 'US')
        /// </summary>
        public string region { get; set; }
       
        /// <summary>
        /// The User ID for the user sending the request on behalf of another user
        /// </summary>
        public string xAdsUserId { get; set; }
       
        /// <summary>
        /// The AccessToken to authorize the API call
        /// </summary>
        public string AccessToken { get; set; }
       
        /// <summary>
        /// To specify whether an exception is to be thrown for a response with unsuccessful status code
        /// </summary>
        public bool ThrowOnError { get; set; } = true;
    }
    /// <summary>
    /// Request class for ContentUploadApi->CreateUploadRequests 
    /// </summary>
    public class ContentUploadApiCreateUploadRequestsRequest
    {
        /// <summary>
        /// The Business Unit ID
        /// </summary>
        public System.Guid hubId { get; set; }
       
        /// <summary>
        /// The upload request details
        /// </summary>
        public List<ContentUploadRequest> contentUploadRequest { get; set; }
       
        /// <summary>
        /// The region where the app or service is deployed (default is 'US')
        /// </summary>
        public string region { get; set; }
       
        /// <summary>
        /// The User ID for the user sending the request on behalf of another user
        /// </summary>
        public string xAdsUserId { get; set; }
       
        /// <summary>
        /// The AccessToken to authorize the API call
        /// </summary>
        public string AccessToken { get; set; }
       
        /// <summary>
        /// To specify whether an exception is to be thrown for a response with unsuccessful status code
        /// </summary>
        public bool ThrowOnError { get; set; } = true;
    }
    /// <summary>
    /// Request class for ContentUploadApi->DeclineUploadRequest 
    /// </summary>
    public class ContentUploadApiDeclineUploadRequestRequest
    {
        /// <summary>
        /// The Business Unit ID
        /// </summary>
        public System.Guid hubId { get; set; }
       
        /// <summary>
        /// The confirmation details
        /// </summary>
        public ApprovalActionRequest approvalActionRequest { get; set; }
       
        /// <summary>
        /// The region where the app or service is deployed (default is 'US')
        /// </summary>
        public string region { get; set; }
       
        /// <summary>
        /// The User ID for the user sending the request on behalf of another user
        /// </summary>
        public string xAdsUserId { get; set; }
       
        /// <summary>
        /// The AccessToken to authorize the API call
        /// </summary>
        public string AccessToken { get; set; }
       
        /// <summary>
        /// To specify whether an exception is to be thrown for a response with unsuccessful status code
        /// </summary>
        public bool ThrowOnError { get; set; } = true;
    }
    /// <summary>
    /// Request class for ContentUploadApi->GenerateDownloadUrls 
    /// </summary>
    public class ContentUploadApiGenerateDownloadUrlsRequest
    {
        /// <summary>
        /// The Business Unit ID
        /// </summary>
        public System.Guid hubId { get; set; }
       
        /// <summary>
        /// The file keys and the corresponding content names
        /// </summary>
        public BatchPresignedUrlsRequest batchPresignedUrlsRequest { get; set; }
       
        /// <summary>
        /// The region where the app or service is deployed (default is 'US')
        /// </summary>
        public string region { get; set; }
       
        /// <summary>
        /// The User ID for the user sending the request on behalf of another user
        /// </summary>
        public string xAdsUserId { get; set; }
       
        /// <summary>
        /// The AccessToken to authorize the API call
        /// </summary>
        public string AccessToken { get; set; }
       
        /// <summary>
        /// To specify whether an exception is to be thrown for a response with unsuccessful status code
        /// </summary>
        public bool ThrowOnError { get; set; } = true;
    }
    /// <summary>
    /// Request class for ContentUploadApi->GenerateUploadUrls 
    /// </summary>
    public class ContentUploadApiGenerateUploadUrlsRequest
    {
        /// <summary>
        /// The Business Unit ID
        /// </summary>
        public System.Guid hubId { get; set; }
       
        /// <summary>
        /// The file keys and the corresponding content names
        /// </summary>
        public BatchPresignedUrlsRequest batchPresignedUrlsRequest { get; set; }
       
        /// <summary>
        /// The region where the app or service is deployed (default is 'US')
        /// </summary>
        public string region { get; set; }
       
        /// <summary>
        /// The User ID for the user sending the request on behalf of another user
        /// </summary>
        public string xAdsUserId { get; set; }
       
        /// <summary>
        /// The AccessToken to authorize the API call
        /// </summary>
        public string AccessToken { get; set; }
       
        /// <summary>
        /// To specify whether an exception is to be thrown for a response with unsuccessful status code
        /// </summary>
        public bool ThrowOnError { get; set; } = true;
    }
    /// <summary>
    /// Request class for ContentUploadApi->GetUploadRequest 
    /// </summary>
    public class ContentUploadApiGetUploadRequestRequest
    {
        /// <summary>
        /// The Business Unit ID
        /// </summary>
        public System.Guid hubId { get; set; }
       
        /// <summary>
        /// The ID of the upload request
        /// </summary>
        public System.Guid uploadRequestId { get; set; }
       
        /// <summary>
        /// The region where the app or service is deployed (default is 'US')
        /// </summary>
        public string region { get; set; }
       
        /// <summary>
        /// The User ID for the user sending the request on behalf of another user
        /// </summary>
        public string xAdsUserId { get; set; }
       
        /// <summary>
        /// The AccessToken to authorize the API call
        /// </summary>
        public string AccessToken { get; set; }
       
        /// <summary>
        /// To specify whether an exception is to be thrown for a response with unsuccessful status code
        /// </summary>
        public bool ThrowOnError { get; set; } = true;
    }
    /// <summary>
    /// Request class for ContentUploadApi->ListUploadRequests 
    /// </summary>
    public class ContentUploadApiListUploadRequestsRequest
    {
        /// <summary>
        /// The Business Unit ID
        /// </summary>
        public System.Guid hubId { get; set; }
       
        /// <summary>
        /// Number of results per page
        /// </summary>
        public int limit { get; set; }
       
        /// <summary>
        /// Identifier to retrieve the next or previous batch of results
        /// </summary>
        public string cursorState { get; set; }
       
        /// <summary>
        /// The region where the app or service is deployed (default is 'US')
        /// </summary>
        public string region { get; set; }
       
        /// <summary>
        /// The User ID for the user sending the request on behalf of another user
        /// </summary>
        public string xAdsUserId { get; set; }
       
        /// <summary>
        /// The AccessToken to authorize the API call
        /// </summary>
        public string AccessToken { get; set; }
       
        /// <summary>
        /// To specify whether an exception is to be thrown for a response with unsuccessful status code
        /// </summary>
        public bool ThrowOnError { get; set; } = true;
    }
    /// <summary>
    /// Request class for ContentUploadApi->UpdateUploadRequest 
    /// </summary>
    public class ContentUploadApiUpdateUploadRequestRequest
    {
        /// <summary>
        /// The Business Unit ID
        /// </summary>
        public System.Guid hubId { get; set; }
       
        /// <summary>
        /// The ID of the upload request
        /// </summary>
        public System.Guid uploadRequestId { get; set; }
       
        /// <summary>
        /// The operations to be applied on the upload request
        /// </summary>
        public List<JsonPatchOperation> jsonPatchOperation { get; set; }
       
        /// <summary>
        /// The region where the app or service is deployed (default is 'US')
        /// </summary>
        public string region { get; set; }
       
        /// <summary>
        /// The User ID for the user sending the request on behalf of another user
        /// </summary>
        public string xAdsUserId { get; set; }
       
        /// <summary>
        /// The AccessToken to authorize the API call
        /// </summary>
        public string AccessToken { get; set; }
       
        /// <summary>
        /// To specify whether an exception is to be thrown for a response with unsuccessful status code
        /// </summary>
        public bool ThrowOnError { get; set; } = true;
    }
}
