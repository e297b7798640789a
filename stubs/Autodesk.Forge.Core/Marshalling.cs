// Stand-in of the maker's HTTP plumbing package (Autodesk.Forge.Core) for building and testing the add-in; not the maker's code.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace Autodesk.Forge.Core
{
    /// <summary>
    /// Builds request addresses and bodies for the API classes.
    /// </summary>
    public static class Marshalling
    {
        /// <summary>
        /// Fills each {name} placeholder of the template from pathParameters and appends the
        /// non-null query parameters, every value URL-encoded. The result is relative (no leading
        /// slash), so it resolves below the client's base address.
        /// </summary>
        public static Uri BuildRequestUri(string relativePath, IDictionary<string, object> pathParameters, IDictionary<string, object> queryParameters)
        {
            var path = new StringBuilder(relativePath.TrimStart('/'));
            foreach (var pair in pathParameters ?? new Dictionary<string, object>())
            {
                path.Replace("{" + pair.Key + "}", Uri.EscapeDataString(ToText(pair.Value)));
            }
            var query = (queryParameters ?? new Dictionary<string, object>())
                .Where(pair => pair.Value != null)
                .Select(pair => Uri.EscapeDataString(pair.Key) + "=" + Uri.EscapeDataString(ToText(pair.Value)))
                .ToList();
            if (query.Count > 0)
            {
                path.Append('?').Append(string.Join("&", query));
            }
            return new Uri(path.ToString(), UriKind.Relative);
        }

        /// <summary>
        /// The body as JSON (application/json); nulls are left out.
        /// </summary>
        public static HttpContent Serialize(object value)
        {
            var json = JsonConvert.SerializeObject(value, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
            return new StringContent(json, Encoding.UTF8, "application/json");
        }

        /// <summary>
        /// Throws HttpRequestException, with the status and the response body in its message, when
        /// the status is not a success.
        /// </summary>
        public static async Task EnsureSuccessStatusCodeAsync(this HttpResponseMessage response)
        {
            if (response.IsSuccessStatusCode)
            {
                return;
            }
            var body = response.Content == null ? string.Empty : await response.Content.ReadAsStringAsync().ConfigureAwait(false);
            throw new HttpRequestException(string.Format(CultureInfo.InvariantCulture, "The server returned the non-success status code {0} ({1}). More error details: {2}", (int)response.StatusCode, response.ReasonPhrase, body));
        }

        private static string ToText(object value)
        {
            if (value is bool flag)
            {
                return flag ? "true" : "false";
            }
            return Convert.ToString(value, CultureInfo.InvariantCulture) ?? string.Empty;
        }
    }
}
