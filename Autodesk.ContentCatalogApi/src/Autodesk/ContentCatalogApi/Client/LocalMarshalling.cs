using System;
using System.Globalization;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace Autodesk.ContentCatalogApi.Client
{
    /// <summary>
    /// Turns header values to text and response bodies to models.
    /// </summary>
    public static class LocalMarshalling
    {
        /// <summary>
        /// A header value as text in the invariant culture (null as empty).
        /// </summary>
        public static string ParameterToString(object obj)
        {
            return Convert.ToString(obj, CultureInfo.InvariantCulture) ?? string.Empty;
        }

        /// <summary>
        /// Reads the body as JSON into T (Newtonsoft.Json); an empty body gives default(T).
        /// </summary>
        public static async Task<T> DeserializeAsync<T>(HttpContent content)
        {
            if (content == null)
            {
                return default(T);
            }
            string json = await content.ReadAsStringAsync().ConfigureAwait(false);
            return string.IsNullOrWhiteSpace(json) ? default(T) : JsonConvert.DeserializeObject<T>(json);
        }
    }
}
