// Loopback replacement of the content catalog web API for runs and tests of the add-in; not the service's code.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using Microsoft.AspNetCore.JsonPatch;
using Microsoft.AspNetCore.JsonPatch.Exceptions;
using Microsoft.AspNetCore.JsonPatch.Operations;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;

namespace ContentCatalogServer
{
    /// <summary>
    /// Serves the API from memory on 127.0.0.1: a POST creates, a GET lists (limit, cursorState)
    /// or reads, a PATCH applies the JSON Patch, a DELETE removes. Hubs are kept per region header
    /// (US when none is sent). Every request needs a Bearer token; the licence is always refused.
    /// </summary>
    public partial class CatalogServer : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();

        /// <summary>
        /// Every item lives only in this in-memory dictionary, so all created hubs, collections,
        /// content and users are gone once the process ends, whereas the real service keeps them.
        /// </summary>
        private readonly Dictionary<string, List<JObject>> _stores = new Dictionary<string, List<JObject>>();

        private readonly object _lock = new object();

        private readonly JObject _regions;

        private readonly JArray _publishers;

        private readonly List<Route> _routes = new List<Route>();

        public CatalogServer(int port, string dataDirectory = null)
        {
            // The server answers plain HTTP on the loopback address only, while the real service
            // is reached over HTTPS on its own hosts.
            BaseAddress = "http://127.0.0.1:" + port + "/";
            // The data files lie beside the assembly where it was built (CodeBase), also when a test
            // runner runs a shadow copy of it.
            dataDirectory = dataDirectory ?? Path.GetDirectoryName(new Uri(typeof(CatalogServer).Assembly.CodeBase).LocalPath);
            _regions = JObject.Parse(File.ReadAllText(Path.Combine(dataDirectory, "regions.json")));
            _publishers = JArray.Parse(File.ReadAllText(Path.Combine(dataDirectory, "publishers.json")));
            _listener.Prefixes.Add(BaseAddress);
            MapRoutes();
        }

        public string BaseAddress { get; }

        public void Start()
        {
            _listener.Start();
            Task.Run(ListenAsync);
        }

        public void Dispose()
        {
            _listener.Close();
        }

        private async Task ListenAsync()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = await _listener.GetContextAsync().ConfigureAwait(false);
                }
                catch (Exception)
                {
                    return;
                }
                _ = Task.Run(() => Handle(context));
            }
        }

        private void Handle(HttpListenerContext context)
        {
            Reply reply;
            try
            {
                reply = Dispatch(context.Request);
            }
            catch (Exception ex) when (ex is JsonException || ex is JsonPatchException || ex is FormatException || ex is ArgumentException)
            {
                reply = Error(400, ex.Message);
            }
            catch (Exception ex)
            {
                reply = Error(500, ex.Message);
            }
            var response = context.Response;
            try
            {
                response.StatusCode = reply.Status;
                if (reply.Body != null)
                {
                    byte[] bytes = Encoding.UTF8.GetBytes(reply.Body.ToString(Formatting.None));
                    response.ContentType = "application/json; charset=utf-8";
                    response.ContentLength64 = bytes.Length;
                    response.OutputStream.Write(bytes, 0, bytes.Length);
                }
            }
            finally
            {
                response.Close();
            }
        }

        private Reply Dispatch(HttpListenerRequest request)
        {
            string authorization = request.Headers["Authorization"];
            // Only the presence of a non-blank Bearer token is checked; its value is never
            // verified, so any made-up token passes here, unlike the real service, which refuses
            // tokens it cannot verify.
            if (authorization == null || !authorization.StartsWith("Bearer ", StringComparison.Ordinal) || authorization.Substring(7).Trim().Length == 0)
            {
                return Error(401, "A Bearer token is required.");
            }
            string rawUrl = request.RawUrl ?? "/";
            int queryStart = rawUrl.IndexOf('?');
            string path = (queryStart < 0 ? rawUrl : rawUrl.Substring(0, queryStart)).Trim('/');
            var call = new Call
            {
                Method = request.HttpMethod.ToUpperInvariant(),
                Segments = path.Length == 0 ? new string[0] : path.Split('/').Select(Uri.UnescapeDataString).ToArray(),
                Query = ParseQuery(queryStart < 0 ? string.Empty : rawUrl.Substring(queryStart + 1)),
                Headers = request.Headers,
                Region = string.IsNullOrEmpty(request.Headers["region"]) ? "US" : request.Headers["region"].ToUpperInvariant()
            };
            using (var reader = new StreamReader(request.InputStream, Encoding.UTF8))
            {
                string text = reader.ReadToEnd();
                call.Body = string.IsNullOrWhiteSpace(text) ? null : JToken.Parse(text);
            }
            foreach (var route in _routes)
            {
                if (route.Method == call.Method && route.TryMatch(call.Segments, call.Values))
                {
                    return route.Handler(call);
                }
                call.Values.Clear();
            }
            return Error(404, "No endpoint " + call.Method + " /" + path + ".");
        }

        private static NameValueCollection ParseQuery(string query)
        {
            var values = new NameValueCollection();
            foreach (string pair in query.Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int equals = pair.IndexOf('=');
                string name = equals < 0 ? pair : pair.Substring(0, equals);
                string value = equals < 0 ? string.Empty : pair.Substring(equals + 1);
                values[Uri.UnescapeDataString(name.Replace('+', ' '))] = Uri.UnescapeDataString(value.Replace('+', ' '));
            }
            return values;
        }

        private void Map(string method, string template, Func<Call, Reply> handler)
        {
            _routes.Add(new Route(method, template, handler));
        }

        // ---- the store ----

        private List<JObject> Store(string key)
        {
            if (!_stores.TryGetValue(key, out List<JObject> items))
            {
                _stores[key] = items = new List<JObject>();
            }
            return items;
        }

        private IEnumerable<JObject> Stores(string keyPrefix)
        {
            lock (_lock)
            {
                return _stores.Where(pair => pair.Key.StartsWith(keyPrefix, StringComparison.Ordinal)).SelectMany(pair => pair.Value).ToList();
            }
        }

        private JObject Add(string key, JToken body, JObject fields = null, string idField = "id")
        {
            if (body != null && !(body is JObject))
            {
                throw new JsonException("The body must be a JSON object.");
            }
            var item = body == null ? new JObject() : (JObject)body.DeepClone();
            if (fields != null)
            {
                item.Merge(fields);
            }
            if (item[idField] == null || item[idField].Type == JTokenType.Null)
            {
                item[idField] = Guid.NewGuid().ToString();
            }
            lock (_lock)
            {
                Store(key).Add(item);
            }
            return item;
        }

        private JObject Find(string key, string id, string idField = "id")
        {
            lock (_lock)
            {
                return Store(key).FirstOrDefault(item => string.Equals((string)item[idField], id, StringComparison.OrdinalIgnoreCase));
            }
        }

        private bool Remove(string key, string id, string idField = "id")
        {
            lock (_lock)
            {
                return Store(key).RemoveAll(item => string.Equals((string)item[idField], id, StringComparison.OrdinalIgnoreCase)) > 0;
            }
        }

        private void ApplyPatch(JObject item, JToken body)
        {
            if (!(body is JArray operations))
            {
                throw new JsonException("The body must be a JSON array of patch operations.");
            }
            var document = new JsonPatchDocument(operations.ToObject<List<Operation>>(), new DefaultContractResolver());
            lock (_lock)
            {
                document.ApplyTo(item);
            }
        }

        private Reply Read(string key, string id, string idField = "id")
        {
            var item = Find(key, id, idField);
            return item == null ? NotFound(id) : Ok(item);
        }

        private Reply Patch(string key, string id, Call call, string idField = "id")
        {
            var item = Find(key, id, idField);
            if (item == null)
            {
                return NotFound(id);
            }
            ApplyPatch(item, call.Body);
            return Ok(item);
        }

        private Reply Delete(string key, string id, string idField = "id")
        {
            return Remove(key, id, idField) ? new Reply(204, null) : NotFound(id);
        }

        /// <summary>
        /// One page of items: limit (50 when none), cursorState as the offset of the page; the
        /// next page's cursorState is null on the last page.
        /// </summary>
        private static Reply Page(IEnumerable<JToken> items, Call call)
        {
            int limit = int.TryParse(call.Query["limit"], out int asked) && asked > 0 ? asked : 50;
            int start = int.TryParse(call.Query["cursorState"], out int offset) && offset > 0 ? offset : 0;
            var all = items.ToList();
            return Ok(new JObject
            {
                ["pagination"] = new JObject
                {
                    ["cursorState"] = start + limit < all.Count ? (JToken)(start + limit).ToString() : JValue.CreateNull()
                },
                ["results"] = new JArray(all.Skip(start).Take(limit).Select(item => item.DeepClone()))
            });
        }

        /// <summary>
        /// Keeps the items any of whose text values holds the filter text (no filter keeps all).
        /// </summary>
        private static IEnumerable<JObject> Filter(IEnumerable<JObject> items, string filter)
        {
            if (string.IsNullOrEmpty(filter))
            {
                return items;
            }
            return items.Where(item => item.Properties().Any(property => property.Value.Type == JTokenType.String && ((string)property.Value).IndexOf(filter, StringComparison.OrdinalIgnoreCase) >= 0));
        }

        /// <summary>
        /// Keeps the items whose field equals the value (no value keeps all).
        /// </summary>
        private static IEnumerable<JObject> Where(IEnumerable<JObject> items, string field, string value)
        {
            // An unset Guid parameter arrives as the empty Guid: it filters nothing.
            return string.IsNullOrEmpty(value) || value == Guid.Empty.ToString() ? items : items.Where(item => string.Equals((string)item[field], value, StringComparison.OrdinalIgnoreCase));
        }

        private static Reply Ok(JToken body, int status = 200)
        {
            return new Reply(status, body);
        }

        private static Reply Error(int status, string message)
        {
            return new Reply(status, new JObject { ["status"] = status, ["message"] = message });
        }

        private static Reply NotFound(string id)
        {
            return Error(404, "Nothing found with id " + id + ".");
        }

        private sealed class Call
        {
            public string Method;
            public string[] Segments;
            public NameValueCollection Query;
            public NameValueCollection Headers;
            public string Region;
            public JToken Body;
            public readonly Dictionary<string, string> Values = new Dictionary<string, string>();

            public string this[string name] => Values[name];
        }

        private sealed class Reply
        {
            public Reply(int status, JToken body)
            {
                Status = status;
                Body = body;
            }

            public int Status { get; }

            public JToken Body { get; }
        }

        private sealed class Route
        {
            private readonly string[] _template;

            public Route(string method, string template, Func<Call, Reply> handler)
            {
                Method = method;
                _template = template.Split('/');
                Handler = handler;
            }

            public string Method { get; }

            public Func<Call, Reply> Handler { get; }

            public bool TryMatch(string[] segments, Dictionary<string, string> values)
            {
                if (segments.Length != _template.Length)
                {
                    return false;
                }
                for (int i = 0; i < segments.Length; i++)
                {
                    string part = _template[i];
                    if (part.StartsWith("{", StringComparison.Ordinal) && part.EndsWith("}", StringComparison.Ordinal))
                    {
                        values[part.Substring(1, part.Length - 2)] = segments[i];
                    }
                    else if (!string.Equals(part, segments[i], StringComparison.Ordinal))
                    {
                        return false;
                    }
                }
                return true;
            }
        }
    }
}
