using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using Autodesk.ContentCatalog.BraririaCommon.ContentCatalog;
using Autodesk.ContentCatalogApi.Http;
using Autodesk.ContentCatalogApi.Model;
using Xunit;
using static Api.Tests.ServerFixture;

namespace Api.Tests
{
    /// <summary>
    /// One call path per API group of 009, against the loopback server.
    /// </summary>
    [Collection("server")]
    public class ApiGroupTests
    {
        private static Autodesk.SDKManager.SDKManager Sdk => ContentCatalogApiClient.GetSdkManager();

        private static List<JsonPatchOperation> Replace(string path, object value)
        {
            return new List<JsonPatchOperation> { new JsonPatchOperation { Op = "replace", Path = path, Value = value } };
        }

        [Fact]
        public async Task CollectionIsCreatedUpdatedAndRead()
        {
            var api = new CollectionsApi(Sdk);
            string hubId = Guid.NewGuid().ToString();
            var created = (await api.CreateCollectionAsync(new CollectionsApiCreateCollectionRequest { hubId = hubId, collectionRequest = new CollectionRequest { Name = "Doors" }, AccessToken = Token })).Content;

            await api.UpdateCollectionAsync(new CollectionsApiUpdateCollectionRequest { hubId = hubId, collectionId = created.Id, ifMatch = created.ETag, jsonPatchOperation = Replace("/name", "Entry doors"), AccessToken = Token });
            var read = (await api.GetCollectionAsync(new CollectionsApiGetCollectionRequest { hubId = hubId, collectionId = created.Id, AccessToken = Token })).Content;

            Assert.Equal("Entry doors", read.Name);
            Assert.NotEqual(created.ETag, read.ETag);
        }

        [Fact]
        public async Task ContentUpdateMakesARevisionWithItsRepresentations()
        {
            var internalApi = new InternalContentApi(Sdk);
            string hubId = Guid.NewGuid().ToString();
            var created = (await internalApi.CreateContentAsync(new InternalContentApiCreateContentRequest { hubId = hubId, contentRequest = new ContentRequest { Name = "Door", CollectionId = "c1", Representations = new List<string> { "rfa", "thumbnail" } }, AccessToken = Token })).Content;

            await internalApi.UpdateContentAsync(new InternalContentApiUpdateContentRequest { hubId = hubId, contentId = created.Id, jsonPatchOperation = Replace("/name", "Door 2"), AccessToken = Token });
            var content = (await new ContentApi(Sdk).ListContentAsync(new ContentApiListContentRequest { hubId = hubId, filterCollectionId = "c1", AccessToken = Token })).Content.Results.Single();
            var revisionsApi = new ContentRevisionsApi(Sdk);
            var revisions = (await revisionsApi.ListContentRevisionsAsync(new ContentRevisionsApiListContentRevisionsRequest { hubId = hubId, contentId = created.Id, AccessToken = Token })).Content.Results;
            var representations = (await revisionsApi.ListContentRevisionRepresentationsAsync(new ContentRevisionsApiListContentRevisionRepresentationsRequest { hubId = hubId, contentId = created.Id, revisionId = content.LatestRevisionId, AccessToken = Token })).Content.Results;

            Assert.Equal(("Door 2", 2), (content.Name, content.RevisionNumber.Value));
            Assert.Equal(new[] { 1, 2 }, revisions.Select(revision => revision.RevisionNumber.Value));
            Assert.Equal(new[] { "rfa", "thumbnail" }, representations.Select(representation => representation.Type));
        }

        [Fact]
        public async Task UploadRequestIsApproved()
        {
            var api = new ContentUploadApi(Sdk);
            var hubId = Guid.NewGuid();
            var upload = (await api.CreateUploadRequestsAsync(new ContentUploadApiCreateUploadRequestsRequest { hubId = hubId, contentUploadRequest = new List<ContentUploadRequest> { new ContentUploadRequest { Name = "Door", FileName = "door.rfa" } }, AccessToken = Token })).Content.Results.Single();

            await api.ApproveUploadRequestAsync(new ContentUploadApiApproveUploadRequestRequest { hubId = hubId, approvalActionRequest = new ApprovalActionRequest { UploadRequestId = upload.Id }, AccessToken = Token });
            var read = (await api.GetUploadRequestAsync(new ContentUploadApiGetUploadRequestRequest { hubId = hubId, uploadRequestId = Guid.Parse(upload.Id), AccessToken = Token })).Content;

            Assert.Equal(("PENDING", "APPROVED"), (upload.Status, read.Status));
        }

        [Fact]
        public async Task UserIsCreatedAndFoundByFilter()
        {
            var api = new UsersApi(Sdk);
            string hubId = Guid.NewGuid().ToString();
            await api.CreateUserAsync(new UsersApiCreateUserRequest { hubId = hubId, createUserRequest = new CreateUserRequest { Email = "ann@example.com", FirstName = "Ann" }, AccessToken = Token });
            await api.CreateUserAsync(new UsersApiCreateUserRequest { hubId = hubId, createUserRequest = new CreateUserRequest { Email = "bob@example.com", FirstName = "Bob" }, AccessToken = Token });

            var found = (await api.ListUsersAsync(new UsersApiListUsersRequest { hubId = hubId, filter = "ann@", AccessToken = Token })).Content.Results;

            Assert.Equal("Ann", found.Single().FirstName);
        }

        [Fact]
        public async Task GroupMemberIsAddedAndListed()
        {
            var hubId = Guid.NewGuid();
            string collectionId = Guid.NewGuid().ToString();
            var group = (await new UserGroupsApi(Sdk).CreateUserGroupAsync(new UserGroupsApiCreateUserGroupRequest { hubId = hubId, userGroupRequest = new UserGroupRequest { Name = "Designers", CollectionIds = new List<string> { collectionId } }, AccessToken = Token })).Content;
            var members = new GroupUsersApi(Sdk);

            await members.CreateUserGroupUserModelAsync(new GroupUsersApiCreateUserGroupUserModelRequest { hubId = hubId, groupId = Guid.Parse(group.Id), userGroupUserRequest = new UserGroupUserRequest { UserId = "u1", MembershipType = MembershipType.ROLE }, AccessToken = Token });
            var member = (await members.ListUserGroupUserModelsAsync(new GroupUsersApiListUserGroupUserModelsRequest { hubId = hubId, groupId = Guid.Parse(group.Id), userId = "u1", AccessToken = Token })).Content.Results.Single();
            var groups = (await new UserGroupsApi(Sdk).ListUserGroupsAsync(new UserGroupsApiListUserGroupsRequest { hubId = hubId, collectionId = Guid.Parse(collectionId), AccessToken = Token })).Content.Results;

            Assert.Equal((group.Id, MembershipType.ROLE), (member.GroupId, member.MembershipType));
            Assert.Equal("Designers", groups.Single().Name);
        }

        [Fact]
        public async Task PublishersAndTheirChannelsAreListed()
        {
            var api = new PublishersApi(Sdk);

            var publisher = (await api.ListPublishersAsync(new PublishersApiListPublishersRequest { AccessToken = Token })).Content.Results.First();
            var channels = (await api.ListChannelsAsync(new PublishersApiListChannelsRequest { publisherId = Guid.Parse(publisher.Id), AccessToken = Token })).Content.Results;

            Assert.Equal("Sample Manufacturer", publisher.Name);
            Assert.Equal(new[] { "Doors", "Windows" }, channels.Select(channel => channel.Name));
        }

        [Fact]
        public async Task JobRunResultsAreListedForTheRun()
        {
            var definitions = new JobDefinitionsApi(Sdk);
            var definition = (await definitions.CreateJobDefinitionAsync(new JobDefinitionsApiCreateJobDefinitionRequest { jobDefinitionRequest = new JobDefinitionRequest { Name = "Artifacts", Operation = JobOperation.GENERATEARTIFACTS }, AccessToken = Token })).Content;
            var inputs = (await definitions.PatchJobDefinitionInputsAsync(new JobDefinitionsApiPatchJobDefinitionInputsRequest { jobDefinitionId = definition.Id, jobDefinitionInputPatchOperation = new List<JobDefinitionInputPatchOperation> { new JobDefinitionInputPatchOperation { Op = "add", Value = "door.rfa" } }, AccessToken = Token })).Content;
            var runs = new JobRunsApi(Sdk);
            var run = (await runs.CreateJobRunAsync(new JobRunsApiCreateJobRunRequest { jobDefinitionId = Guid.Parse(definition.Id), jobRunCreateRequest = new JobRunCreateRequest { Priority = JobRunPriority.HIGH }, AccessToken = Token })).Content;

            var result = new JobRunResult { Status = JobRunResultStatus.FAILED };
            await runs.PatchJobRunAsync(new JobRunsApiPatchJobRunRequest { runId = Guid.Parse(run.Id), jsonPatchOperation = new List<JsonPatchOperation> { new JsonPatchOperation { Op = "add", Path = "/results/-", Value = result } }, AccessToken = Token });
            var results = (await new JobRunResultsApi(Sdk).ListJobRunResultsAsync(new JobRunResultsApiListJobRunResultsRequest { jobDefinitionId = Guid.Parse(definition.Id), runId = Guid.Parse(run.Id), AccessToken = Token })).Content.Results;

            Assert.Equal("door.rfa", inputs.Single().FileName);
            Assert.Equal((JobRunPriority.HIGH, "QUEUED"), (run.Priority.Value, run.Status));
            Assert.Equal(JobRunResultStatus.FAILED, results.Single().Status);
        }

        [Fact]
        public async Task CallbackEventIsAccepted()
        {
            var response = (await new EventsApi(Sdk).AcpCallbackAsync(new EventsApiAcpCallbackRequest { acpCallbackEvent = new AcpCallbackEvent { EventType = "content.updated" }, AccessToken = Token })).Content;

            Assert.Equal("ACCEPTED", response.Status);
            Assert.False(string.IsNullOrEmpty(response.EventId));
        }

        [Fact]
        public async Task HealthIsReported()
        {
            var api = new HealthApi(Sdk);

            var health = (await api.GetHealthAsync(new HealthApiGetHealthRequest { AccessToken = Token })).Content;
            var ping = (await api.PingAsync(new HealthApiPingRequest { AccessToken = Token })).Content;

            Assert.Equal(("Healthy", "pong"), (health.Status, ping.Message));
        }

        [Fact]
        public async Task LicenceIsRefused()
        {
            var error = await Assert.ThrowsAsync<ContentCatalogApiApiException>(() => new LicenseApi(Sdk).GetLicenseAsync(new LicenseApiGetLicenseRequest { AccessToken = Token }));

            Assert.Equal(HttpStatusCode.Forbidden, error.HttpResponseMessage.StatusCode);
        }
    }
}
