using System;
using System.Collections;
using System.Globalization;
using System.Linq;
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
        /// Dates as ISO 8601, lists as comma-separated values, anything else in the invariant
        /// culture.
        /// </summary>
        public static string ParameterToString(object obj)
        {
            switch (obj)
            {
                case null:
                    return string.Empty;
                case DateTime dateTime:
                    return dateTime.ToString("o", CultureInfo.InvariantCulture);
                case DateTimeOffset dateTimeOffset:
                    return dateTimeOffset.ToString("o", CultureInfo.InvariantCulture);
                case bool flag:
                    return flag ? "true" : "false";
                case string text:
                    return text;
                case IEnumerable items:
                    return string.Join(",", items.Cast<object>().Select(ParameterToString));
                default:
                    return Convert.ToString(obj, CultureInfo.InvariantCulture);
            }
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
