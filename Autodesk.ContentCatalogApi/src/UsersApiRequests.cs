/*
 * Plain request objects that carry each UsersApi call's path ids, optional body, region and
 * x-ads-user-id headers and access token, which the client copies into locals before building the
 * HTTP request. None of them checks its fields.
 */
using Autodesk.ContentCatalogApi.Client;
using Autodesk.ContentCatalogApi.Model;
using Autodesk.Forge.Core;
using System.Net.Http;
using System.Collections.Generic;

using Microsoft.Extensions.Logging;
#nullable enable

namespace Autodesk.ContentCatalogApi.Http
{
	public class UsersApiCreateUserRequest
	{
		public string hubId { get; set; }
		public Autodesk.ContentCatalogApi.Model.CreateUserRequest createUserRequest { get; set; }
		public string region { get; set; }
		public string xAdsUserId { get; set; }
		public string AccessToken { get; set; }
		/// <summary>
		/// Defaults to true, so a failed status throws ContentCatalogApiApiException unless the
		/// caller sets it to false and checks the response itself.
		/// </summary>
		public bool ThrowOnError { get; set; } = true;
	}
	public class UsersApiDeleteUserRequest
	{
		public string hubId { get; set; }
		public string userId { get; set; }
		public string region { get; set; }
		public string xAdsUserId { get; set; }
		public string AccessToken { get; set; }
		public bool ThrowOnError { get; set; } = true;
	}
	public class UsersApiGetUserRequest
	{
		public string hubId { get; set; }
		public string userId { get; set; }
		public string region { get; set; }
		public string xAdsUserId { get; set; }
		public string AccessToken { get; set; }
		public bool ThrowOnError { get; set; } = true;
	}
	public class UsersApiListUsersRequest
	{
		public string hubId { get; set; }
		public string filter { get; set; }
		/// <summary>
		/// Left at its default of 0, the limit is omitted from the query, because SetQueryParameter
		/// adds an int only when it is positive.
		/// </summary>
		public int limit { get; set; }
		public string cursorState { get; set; }
		public string region { get; set; }
		public string xAdsUserId { get; set; }
		public string AccessToken { get; set; }
		public bool ThrowOnError { get; set; } = true;
	}
	public class UsersApiUpdateUserRequest
	{
		public string hubId { get; set; }
		public string userId { get; set; }
		/// <summary>
		/// Serialized as the PATCH body of UpdateUserAsync.
		/// </summary>
		public System.Collections.Generic.List<Autodesk.ContentCatalogApi.Model.JsonPatchOperation> jsonPatchOperation { get; set; }
		public string region { get; set; }
		public string xAdsUserId { get; set; }
		public string AccessToken { get; set; }
		public bool ThrowOnError { get; set; } = true;
	}
}
