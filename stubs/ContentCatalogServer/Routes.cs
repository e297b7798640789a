// Loopback replacement of the content catalog web API for runs and tests of the add-in; not the service's code.
using System;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace ContentCatalogServer
{
    /// <summary>
    /// The endpoints, grouped as the API groups them.
    /// </summary>
    public partial class CatalogServer
    {
        private void MapRoutes()
        {
            MapHubs();
            MapCollections();
            MapContent();
            MapUploads();
            MapGroupsAndUsers();
            MapJobs();
            MapOthers();
        }

        private void MapHubs()
        {
            Map("GET", "v2/hubs", call =>
            {
                lock (_lock)
                {
                    return Ok(new JArray(Store("hubs:" + call.Region).Select(hub => hub.DeepClone())));
                }
            });
            Map("POST", "v2/hubs:provision", call => Ok(Add("hubs:" + call.Region, call.Body), 201));
            Map("GET", "v2/hubs/{hubId}", call => Read("hubs:" + call.Region, call["hubId"]));
            Map("PATCH", "v2/hubs/{hubId}", call => Patch("hubs:" + call.Region, call["hubId"], call));
        }

        private void MapCollections()
        {
            const string item = "v2/hubs/{hubId}/collections/{collectionId}";
            Func<Call, string> key = call => "collections:" + call["hubId"];
            Map("POST", "v2/hubs/{hubId}/collections", call => Ok(Add(key(call), call.Body, new JObject { ["hasThumbnail"] = false, ["eTag"] = "\"1\"" }), 201));
            Map("GET", "v2/hubs/{hubId}/collections", call =>
            {
                var items = Filter(Stores(key(call)), call.Query["filter"]);
                string sort = call.Query["sort"];
                if (!string.IsNullOrEmpty(sort))
                {
                    string field = sort.TrimStart('-', '+');
                    items = sort.StartsWith("-", StringComparison.Ordinal)
                        ? items.OrderByDescending(collection => (string)collection[field], StringComparer.OrdinalIgnoreCase)
                        : items.OrderBy(collection => (string)collection[field], StringComparer.OrdinalIgnoreCase);
                }
                return Page(items, call);
            });
            Map("GET", item, call =>
            {
                var collection = Find(key(call), call["collectionId"]);
                if (collection == null)
                {
                    return NotFound(call["collectionId"]);
                }
                string eTag = (string)collection["eTag"];
                return call.Headers["If-None-Match"] == eTag ? new Reply(304, null) : Ok(collection);
            });
            Map("PATCH", item, call =>
            {
                var collection = Find(key(call), call["collectionId"]);
                if (collection == null)
                {
                    return NotFound(call["collectionId"]);
                }
                string ifMatch = call.Headers["If-Match"];
                if (ifMatch != null && ifMatch != (string)collection["eTag"])
                {
                    return Error(412, "The collection was changed since " + ifMatch + ".");
                }
                ApplyPatch(collection, call.Body);
                lock (_lock)
                {
                    collection["eTag"] = "\"" + (int.Parse(((string)collection["eTag"]).Trim('"')) + 1) + "\"";
                }
                return Ok(collection);
            });
            Map("DELETE", item, call => Delete(key(call), call["collectionId"]));
            Map("POST", item + "/thumbnail", call => Thumbnail(call, true));
            Map("GET", item + "/thumbnail", call => Thumbnail(call, null));
            Map("DELETE", item + "/thumbnail", call => Thumbnail(call, false));
        }

        /// <summary>
        /// upload (true) marks the collection as having a thumbnail and gives its upload address;
        /// read (null) gives its download address; delete (false) drops it.
        /// </summary>
        private Reply Thumbnail(Call call, bool? upload)
        {
            var collection = Find("collections:" + call["hubId"], call["collectionId"]);
            if (collection == null || (upload != true && collection["hasThumbnail"]?.Value<bool>() != true))
            {
                return NotFound(call["collectionId"]);
            }
            lock (_lock)
            {
                collection["hasThumbnail"] = upload != false;
            }
            if (upload == false)
            {
                return new Reply(204, null);
            }
            // The address points back at this server, which maps no route under files/, so a
            // request to it gets 404 (or 401 without a token) instead of reaching a stored file as
            // the real service's address does; the download and upload addresses built in
            // MapContent, FileUrls and InputFile behave the same way.
            return Ok(new JObject { ["url"] = BaseAddress + "files/thumbnails/" + call["hubId"] + "/" + call["collectionId"] });
        }

        private void MapContent()
        {
            Func<Call, string> key = call => "content:" + call["hubId"];
            Map("GET", "v2/internal/hubs/allhubs/content", call => Page(WithRevision(Stores("content:"), call.Query["filter[revisionId]"]), call));
            Map("POST", "v2/internal/hubs/{hubId}/content", call =>
            {
                var content = Add(key(call), call.Body, new JObject { ["hubId"] = call["hubId"], ["revisionNumber"] = 0 });
                AddRevision(content);
                return Ok(content, 201);
            });
            Map("GET", "v2/internal/hubs/{hubId}/content", call =>
            {
                var items = Where(Stores(key(call)), "fileRevisionId", call.Query["fileRevisionId"]);
                string idPrefix = call.Query["idPrefix"];
                return Page(string.IsNullOrEmpty(idPrefix) ? items : items.Where(content => ((string)content["id"]).StartsWith(idPrefix, StringComparison.OrdinalIgnoreCase)), call);
            });
            Map("GET", "v2/internal/hubs/{hubId}/content/{contentId}", call => Read(key(call), call["contentId"]));
            Map("PATCH", "v2/internal/hubs/{hubId}/content/{contentId}", call =>
            {
                var reply = Patch(key(call), call["contentId"], call);
                if (reply.Status == 200)
                {
                    AddRevision((JObject)reply.Body);
                }
                return reply;
            });
            Map("DELETE", "v2/internal/hubs/{hubId}/content/{contentId}", call => Delete(key(call), call["contentId"]));
            Map("GET", "v2/internal/hubs/{hubId}/content/{contentId}/download-url", call =>
            {
                var content = Find(key(call), call["contentId"]);
                int latest = content == null ? 0 : (int)content["revisionNumber"];
                int revision = int.TryParse(call.Query["revisionNumber"], out int asked) && asked > 0 ? asked : latest;
                if (content == null || revision > latest)
                {
                    return NotFound(call["contentId"]);
                }
                string type = call.Query["type"] ?? (string)content["type"];
                return Ok(new JObject { ["url"] = BaseAddress + "files/content/" + call["hubId"] + "/" + call["contentId"] + "/" + revision + (string.IsNullOrEmpty(type) ? string.Empty : "." + type) });
            });
            Map("GET", "v2/internal/content", call => Page(WithRevision(Stores("content:"), call.Query["filter[revisionId]"]), call));
            Map("GET", "v2/internal/revisions", call => Page(Where(Stores("revisions:"), "id", call.Query["filter[revisionId]"]), call));
            Map("GET", "v2/hubs/{hubId}/content", call => Page(Where(WithRevision(Stores(key(call)), call.Query["filter[revisionId]"]), "collectionId", call.Query["filter[collectionId]"]), call));
            Map("GET", "v2/hubs/{hubId}/content/{contentId}", call => Read(key(call), call["contentId"]));
            Func<Call, string> revisions = call => "revisions:" + call["hubId"] + "/" + call["contentId"];
            Map("GET", "v2/hubs/{hubId}/content/{contentId}/revisions", call => Find(key(call), call["contentId"]) == null ? NotFound(call["contentId"]) : Page(Stores(revisions(call)), call));
            Map("GET", "v2/hubs/{hubId}/content/{contentId}/revisions/{revisionId}", call => Read(revisions(call), call["revisionId"]));
            Map("GET", "v2/hubs/{hubId}/content/{contentId}/revisions/{revisionId}/representations", call => Find(revisions(call), call["revisionId"]) == null ? NotFound(call["revisionId"]) : Page(Stores("representations:" + call["revisionId"]), call));
            Map("GET", "v2/hubs/{hubId}/content/{contentId}/revisions/{revisionId}/representations/{representationId}", call => Read("representations:" + call["revisionId"], call["representationId"]));
        }

        /// <summary>
        /// Each creation or update of a content item makes its next revision, with one
        /// representation per type that the item lists.
        /// </summary>
        private void AddRevision(JObject content)
        {
            int number;
            lock (_lock)
            {
                number = (int)content["revisionNumber"] + 1;
                content["revisionNumber"] = number;
            }
            var revision = Add("revisions:" + content["hubId"] + "/" + content["id"], null, new JObject { ["revisionNumber"] = number });
            lock (_lock)
            {
                content["latestRevisionId"] = revision["id"];
            }
            foreach (var type in (content["representations"] as JArray ?? new JArray()).Values<string>())
            {
                Add("representations:" + revision["id"], null, new JObject { ["type"] = type });
            }
        }

        private System.Collections.Generic.IEnumerable<JObject> WithRevision(System.Collections.Generic.IEnumerable<JObject> contents, string revisionId)
        {
            if (string.IsNullOrEmpty(revisionId))
            {
                return contents;
            }
            return contents.Where(content => Find("revisions:" + content["hubId"] + "/" + content["id"], revisionId) != null);
        }

        private void MapUploads()
        {
            const string root = "v2/hubs/{hub-id}/upload-requests";
            Func<Call, string> key = call => "uploads:" + call["hub-id"];
            Map("POST", root, call =>
            {
                if (!(call.Body is JArray requests))
                {
                    return Error(400, "The body must be a JSON array of upload requests.");
                }
                var created = requests.Select(request => Add(key(call), request, new JObject { ["status"] = "PENDING" }));
                return Ok(new JObject { ["results"] = new JArray(created) }, 201);
            });
            Map("GET", root, call => Page(Stores(key(call)), call));
            Map("GET", root + "/{upload-request-id}", call => Read(key(call), call["upload-request-id"]));
            Map("PATCH", root + "/{upload-request-id}", call => Patch(key(call), call["upload-request-id"], call));
            Map("POST", root + ":approve", call => Review(call, "APPROVED"));
            Map("POST", root + ":decline", call => Review(call, "DECLINED"));
            Map("POST", root + ":cancel", call => Review(call, "CANCELLED"));
            Map("POST", root + "/upload-urls", call => FileUrls(call, "upload"));
            Map("POST", root + "/download-urls", call => FileUrls(call, "download"));
        }

        /// <summary>
        /// Only a pending upload request can be approved, declined or cancelled.
        /// </summary>
        private Reply Review(Call call, string status)
        {
            string id = (string)call.Body?["uploadRequestId"];
            var request = Find("uploads:" + call["hub-id"], id);
            if (request == null)
            {
                return NotFound(id);
            }
            lock (_lock)
            {
                if ((string)request["status"] != "PENDING")
                {
                    return Error(409, "The upload request is " + request["status"] + ", not PENDING.");
                }
                request["status"] = status;
                return Ok(request);
            }
        }

        private Reply FileUrls(Call call, string purpose)
        {
            string id = (string)call.Body?["uploadRequestId"];
            if (Find("uploads:" + call["hub-id"], id) == null)
            {
                return NotFound(id);
            }
            var names = (call.Body["fileNames"] as JArray ?? new JArray()).Values<string>();
            return Ok(new JObject
            {
                ["urls"] = new JArray(names.Select(name => new JObject
                {
                    ["fileName"] = name,
                    ["url"] = BaseAddress + "files/uploads/" + call["hub-id"] + "/" + id + "/" + Uri.EscapeDataString(name) + "?purpose=" + purpose
                }))
            });
        }

        private void MapGroupsAndUsers()
        {
            Func<Call, string> groups = call => "groups:" + call["hubId"];
            Map("POST", "v2/hubs/{hubId}/groups", call => Ok(Add(groups(call), call.Body), 201));
            Map("GET", "v2/hubs/{hubId}/groups", call =>
            {
                string collectionId = call.Query["collectionId"];
                var items = Stores(groups(call));
                return Page(string.IsNullOrEmpty(collectionId) || collectionId == Guid.Empty.ToString() ? items : items.Where(group => (group["collectionIds"] as JArray ?? new JArray()).Values<string>().Contains(collectionId)), call);
            });
            Map("GET", "v2/hubs/{hubId}/groups/{groupId}", call => Read(groups(call), call["groupId"]));
            Map("PATCH", "v2/hubs/{hubId}/groups/{groupId}", call => Patch(groups(call), call["groupId"], call));
            Map("DELETE", "v2/hubs/{hubId}/groups/{groupId}", call => Delete(groups(call), call["groupId"]));

            Func<Call, string> members = call => "members:" + call["hubId"] + "/" + call["groupId"];
            Map("POST", "v2/hubs/{hubId}/groups/{groupId}/users", call =>
            {
                if (Find(groups(call), call["groupId"]) == null)
                {
                    return NotFound(call["groupId"]);
                }
                string userId = (string)call.Body?["userId"];
                if (string.IsNullOrEmpty(userId))
                {
                    return Error(400, "userId is required.");
                }
                if (Find(members(call), userId, "userId") != null)
                {
                    return Error(409, "The user " + userId + " is already a member.");
                }
                return Ok(Add(members(call), call.Body, new JObject { ["groupId"] = call["groupId"] }, "userId"), 201);
            });
            Map("GET", "v2/hubs/{hubId}/groups/{groupId}/users", call => Page(Where(Stores(members(call)), "userId", call.Query["userId"]), call));
            Map("GET", "v2/hubs/{hubId}/groups/{groupId}/users/{userId}", call => Read(members(call), call["userId"], "userId"));
            Map("PATCH", "v2/hubs/{hubId}/groups/{groupId}/users/{userId}", call => Patch(members(call), call["userId"], call, "userId"));
            Map("DELETE", "v2/hubs/{hubId}/groups/{groupId}/users/{userId}", call => Delete(members(call), call["userId"], "userId"));

            Func<Call, string> users = call => "users:" + call["hubId"];
            Map("POST", "v2/hubs/{hubId}/users", call =>
            {
                string email = (string)call.Body?["email"];
                if (!string.IsNullOrEmpty(email) && Find(users(call), email, "email") != null)
                {
                    return Error(409, "A user with the email " + email + " exists.");
                }
                return Ok(Add(users(call), call.Body), 201);
            });
            Map("GET", "v2/hubs/{hubId}/users", call => Page(Filter(Stores(users(call)), call.Query["filter"]), call));
            Map("GET", "v2/hubs/{hubId}/users/{userId}", call => Read(users(call), call["userId"]));
            Map("PATCH", "v2/hubs/{hubId}/users/{userId}", call => Patch(users(call), call["userId"], call));
            Map("DELETE", "v2/hubs/{hubId}/users/{userId}", call => Delete(users(call), call["userId"]));
        }

        private void MapJobs()
        {
            const string definitions = "jobDefinitions";
            const string runs = "jobRuns";
            Map("POST", "v2/job-definitions", call => Ok(Add(definitions, call.Body, new JObject { ["inputs"] = new JArray() }), 201));
            Map("GET", "v2/job-definitions", call => Page(Stores(definitions), call));
            Map("GET", "v2/job-definitions/{jobDefinitionId}", call => Read(definitions, call["jobDefinitionId"]));
            Map("PATCH", "v2/job-definitions/{jobDefinitionId}", call => Patch(definitions, call["jobDefinitionId"], call));
            Map("DELETE", "v2/job-definitions/{jobDefinitionId}", call => Delete(definitions, call["jobDefinitionId"]));
            Map("GET", "v2/job-definitions/{jobDefinitionId}/inputs", call =>
            {
                var definition = Find(definitions, call["jobDefinitionId"]);
                if (definition == null)
                {
                    return NotFound(call["jobDefinitionId"]);
                }
                bool includeUrls = string.Equals(call.Query["includeUrls"], "true", StringComparison.OrdinalIgnoreCase);
                lock (_lock)
                {
                    return Page(((JArray)definition["inputs"]).Values<string>().Select(name => InputFile(call["jobDefinitionId"], name, includeUrls)), call);
                }
            });
            Map("PATCH", "v2/job-definitions/{jobDefinitionId}/inputs", call =>
            {
                var definition = Find(definitions, call["jobDefinitionId"]);
                if (definition == null)
                {
                    return NotFound(call["jobDefinitionId"]);
                }
                if (!(call.Body is JArray operations))
                {
                    return Error(400, "The body must be a JSON array of input operations.");
                }
                var added = new JArray();
                lock (_lock)
                {
                    var inputs = (JArray)definition["inputs"];
                    foreach (var operation in operations)
                    {
                        string op = (string)operation["op"];
                        string name = (string)operation["value"];
                        if (op == "add")
                        {
                            inputs.Add(name);
                            added.Add(InputFile(call["jobDefinitionId"], name, true));
                        }
                        else if (op == "remove")
                        {
                            inputs.Where(input => (string)input == name).ToList().ForEach(input => input.Remove());
                        }
                        else
                        {
                            return Error(400, "An input operation is add or remove, not " + op + ".");
                        }
                    }
                }
                return Ok(added);
            });
            // A run is stored as QUEUED with empty results, and nothing on this server ever
            // advances its status or adds results, whereas the real service carries out the job; a
            // run only changes through a PATCH sent by the client.
            Map("POST", "v2/job-definitions/{jobDefinitionId}/runs", call => Find(definitions, call["jobDefinitionId"]) == null
                ? NotFound(call["jobDefinitionId"])
                : Ok(Add(runs, call.Body, new JObject { ["jobDefinitionId"] = call["jobDefinitionId"], ["status"] = "QUEUED", ["results"] = new JArray() }), 201));
            Map("GET", "v2/job-definitions/{jobDefinitionId}/runs", call => Page(Filter(Where(Stores(runs), "jobDefinitionId", call["jobDefinitionId"]), call.Query["filter"]), call));
            Map("GET", "v2/jobs-runs", call => Page(Filter(Stores(runs), call.Query["filter"]), call));
            Map("GET", "v2/job-runs/{runId}", call => Read(runs, call["runId"]));
            Map("PATCH", "v2/job-runs/{runId}", call => Patch(runs, call["runId"], call));
            Map("DELETE", "v2/job-runs/{runId}", call => Delete(runs, call["runId"]));
            Map("GET", "job-definitions/{jobDefinitionId}/runs/{runId}/results", call =>
            {
                var run = Find(runs, call["runId"]);
                if (run == null || !string.Equals((string)run["jobDefinitionId"], call["jobDefinitionId"], StringComparison.OrdinalIgnoreCase))
                {
                    return NotFound(call["runId"]);
                }
                lock (_lock)
                {
                    return Page(Filter(((JArray)run["results"]).OfType<JObject>().ToList(), call.Query["filter"]), call);
                }
            });
        }

        private JObject InputFile(string jobDefinitionId, string name, bool includeUrl)
        {
            var file = new JObject { ["fileName"] = name };
            if (includeUrl)
            {
                file["url"] = BaseAddress + "files/job-inputs/" + jobDefinitionId + "/" + Uri.EscapeDataString(name);
            }
            return file;
        }

        private void MapOthers()
        {
            Map("POST", "v2/event/acp/callback", call =>
            {
                var received = Add("events", call.Body);
                return Ok(new JObject { ["eventId"] = received["id"], ["status"] = "ACCEPTED" });
            });
            Map("GET", "health", call => Ok(new JObject { ["status"] = "Healthy" }));
            Map("GET", "health/live", call => Ok(new JObject { ["status"] = "Alive" }));
            Map("GET", "health/ready", call => Ok(new JObject { ["status"] = "Ready" }));
            Map("GET", "health/ping", call => Ok(new JObject { ["message"] = "pong" }));
            Map("GET", "v2/license", call => Error(403, "No licence is granted by this server."));
            Map("GET", "v2/internal/product-information", call =>
            {
                string language = string.IsNullOrEmpty(call.Query["language"]) ? "EN" : call.Query["language"].ToUpperInvariant();
                var regions = new JObject();
                foreach (var region in _regions.Properties())
                {
                    var names = (JObject)region.Value["displayName"];
                    regions[region.Name] = new JObject
                    {
                        ["displayName"] = names[language] ?? names["EN"],
                        ["endpoint"] = ((string)region.Value["endpoint"]).Replace("{base}", BaseAddress)
                    };
                }
                return Ok(new JObject { ["regions"] = regions });
            });
            Map("GET", "v2/publishers", call => Page(_publishers.Select(publisher => new JObject { ["id"] = publisher["id"], ["name"] = publisher["name"] }), call));
            Map("GET", "v2/publishers/{publisherId}/channels", call =>
            {
                var publisher = _publishers.FirstOrDefault(candidate => (string)candidate["id"] == call["publisherId"]);
                if (publisher == null)
                {
                    return NotFound(call["publisherId"]);
                }
                return Page((JArray)publisher["channels"], call);
            });
        }
    }
}
