using System.Collections.Generic;
using Newtonsoft.Json;

namespace Autodesk.ContentCatalogApi.Model
{
    /// <summary>
    /// A page of a list: its items and the cursor of the next page.
    /// </summary>
    public class ListResponse<T>
    {
        [JsonProperty("pagination", NullValueHandling = NullValueHandling.Ignore)]
        public Pagination Pagination { get; set; }

        [JsonProperty("results", NullValueHandling = NullValueHandling.Ignore)]
        public List<T> Results { get; set; }
    }

    /// <summary>
    /// A page of channels.
    /// </summary>
    public class ListChannelsResponse : ListResponse<Channel>
    {
    }

    /// <summary>
    /// A page of collections.
    /// </summary>
    public class ListCollectionsResponse : ListResponse<CollectionResponse>
    {
    }

    /// <summary>
    /// A page of representations.
    /// </summary>
    public class ListContentRepresentationsResponse : ListResponse<ContentRepresentationSummary>
    {
    }

    /// <summary>
    /// A page of content revisions.
    /// </summary>
    public class ListContentRevisionsResponse : ListResponse<ContentRevisionSummary>
    {
    }

    /// <summary>
    /// A page of content items.
    /// </summary>
    public class ListContentsResponse : ListResponse<ContentItem>
    {
    }

    /// <summary>
    /// A page of content items of the internal API.
    /// </summary>
    public class ListInternalContentsResponse : ListResponse<InternalContentItem>
    {
    }

    /// <summary>
    /// A page of job definitions.
    /// </summary>
    public class ListJobDefinitionsResponse : ListResponse<JobDefinition>
    {
    }

    /// <summary>
    /// A page of job run results.
    /// </summary>
    public class ListJobRunResultsResponse : ListResponse<JobRunResult>
    {
    }

    /// <summary>
    /// A page of job runs.
    /// </summary>
    public class ListJobRunsResponse : ListResponse<JobRun>
    {
    }

    /// <summary>
    /// A page of publishers.
    /// </summary>
    public class ListPublishersResponse : ListResponse<Publisher>
    {
    }

    /// <summary>
    /// A page of upload requests.
    /// </summary>
    public class ListUploadRequestsResponse : ListResponse<UploadRequestModel>
    {
    }

    /// <summary>
    /// A page of group members.
    /// </summary>
    public class ListUserGroupUserModelsResponse : ListResponse<UserGroupUser>
    {
    }

    /// <summary>
    /// A page of user groups.
    /// </summary>
    public class ListUserGroupsResponse : ListResponse<UserGroup>
    {
    }

    /// <summary>
    /// A page of users.
    /// </summary>
    public class ListUsersResponseDTO : ListResponse<UserResponse>
    {
    }

    /// <summary>
    /// A page of the input files of a job definition, with addresses when asked for.
    /// </summary>
    public class JobDefinitionInputsResponse : ListResponse<UploadFileUrl>
    {
    }
}
