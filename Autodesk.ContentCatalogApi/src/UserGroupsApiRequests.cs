/*
 * Holds the input objects for user group operations within a hub: create, delete, get, list and
 * update. Each one pairs its identifiers and body with region and x-ads-user-id values, an access
 * token, and a ThrowOnError flag that defaults to true, mirroring the Publishers request objects.
 */
#pragma warning disable CS0108

using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using Autodesk.Forge.Core;

using Autodesk.ContentCatalogApi.Client;
using Autodesk.ContentCatalogApi.Model;

namespace Autodesk.ContentCatalogApi.Http
{
    public class UserGroupsApiCreateUserGroupRequest
    {
        /// <summary>
        /// Guid fields default to Guid.Empty when the caller leaves them unset.
        /// </summary>
        public Guid hubId { get; set; }
        public UserGroupRequest userGroupRequest { get; set; }
        public string region { get; set; }
        public string xAdsUserId { get; set; }
        public string AccessToken { get; set; }
        public bool ThrowOnError { get; set; } = true;
    }
    public class UserGroupsApiDeleteUserGroupRequest
    {
        public Guid hubId { get; set; }
        public Guid groupId { get; set; }
        public string region { get; set; }
        public string xAdsUserId { get; set; }
        public string AccessToken { get; set; }
        public bool ThrowOnError { get; set; } = true;
    }
    public class UserGroupsApiGetUserGroupRequest
    {
        public Guid hubId { get; set; }
        public Guid groupId { get; set; }
        public string region { get; set; }
        public string xAdsUserId { get; set; }
        public string AccessToken { get; set; }
        public bool ThrowOnError { get; set; } = true;
    }
    public class UserGroupsApiListUserGroupsRequest
    {
        public Guid hubId { get; set; }
        /// <summary>
        /// An int limit left at 0 matches the value that SetQueryParameter in the Publishers API
        /// treats as unset.
        /// </summary>
        public int limit { get; set; }
        public string cursorState { get; set; }
        /// <summary>
        /// Guid.Empty is the value seen here when no collection is given.
        /// </summary>
        public Guid collectionId { get; set; }
        public string region { get; set; }
        public string xAdsUserId { get; set; }
        public string AccessToken { get; set; }
        public bool ThrowOnError { get; set; } = true;
    }
    public class UserGroupsApiUpdateUserGroupRequest
    {
        public Guid hubId { get; set; }
        public Guid groupId { get; set; }
        /// <summary>
        /// A list of JSON Patch operations that forms the update body, and it stays null if never
        /// assigned.
        /// </summary>
        public List<JsonPatchOperation> jsonPatchOperation { get; set; }
        public string region { get; set; }
        public string xAdsUserId { get; set; }
        public string AccessToken { get; set; }
        public bool ThrowOnError { get; set; } = true;
    }
}
