// Stand-in of the error-report client (Mindscape.Raygun4Net) for building and testing the add-in; not that client's code.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text;
using Newtonsoft.Json;

namespace Mindscape.Raygun4Net
{
    /// <summary>
    /// Posts an error report as JSON, with the API key in the X-ApiKey header, to the address in
    /// the environment variable RAYGUN_REPORT_URL. Without that setting nothing is sent.
    /// </summary>
    public class RaygunClient
    {
        /// <summary>
        /// Send turns the exception chain, tags and custom data into one JSON report and posts it
        /// synchronously through a shared HttpClient, disposing the response unread.
        /// </summary>
        public const string ReportUrlSetting = "RAYGUN_REPORT_URL";

        private static readonly HttpClient Http = new HttpClient();

        private readonly string _apiKey;

        public RaygunClient(string apiKey)
        {
            _apiKey = apiKey;
        }

        public void Send(Exception exception, IList<string> tags, IDictionary userCustomData)
        {
            string address = Environment.GetEnvironmentVariable(ReportUrlSetting);
            // Raygun4Net posts to its own service endpoint instead; this stub reads no such
            // setting there and skips sending.
            if (string.IsNullOrEmpty(address))
            {
                return;
            }
            var report = new
            {
                OccurredOn = DateTime.UtcNow,
                MachineName = Environment.MachineName,
                Error = Describe(exception),
                Tags = tags ?? new List<string>(),
                UserCustomData = userCustomData == null ? new Dictionary<string, object>() : userCustomData.Keys.Cast<object>().ToDictionary(key => key.ToString(), key => userCustomData[key])
            };
            using (var request = new HttpRequestMessage(HttpMethod.Post, address))
            {
                request.Headers.TryAddWithoutValidation("X-ApiKey", _apiKey);
                request.Content = new StringContent(JsonConvert.SerializeObject(report), Encoding.UTF8, "application/json");
                using (Http.SendAsync(request).GetAwaiter().GetResult())
                {
                }
            }
        }

        private static object Describe(Exception exception)
        {
            if (exception == null)
            {
                return null;
            }
            return new
            {
                ClassName = exception.GetType().FullName,
                Message = exception.Message,
                StackTrace = exception.StackTrace,
                Data = exception.Data.Keys.Cast<object>().ToDictionary(key => key.ToString(), key => exception.Data[key]?.ToString()),
                InnerError = Describe(exception.InnerException)
            };
        }
    }
}
