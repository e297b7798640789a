using System;
using System.Net.Http;

namespace Autodesk.ContentCatalogApi.Http
{
    /// <summary>
    /// A failed API call; the response stays attached so the caller can read its status and body.
    /// </summary>
    public class ContentCatalogApiApiException : HttpRequestException
    {
        public ContentCatalogApiApiException(string message, HttpResponseMessage httpResponseMessage, Exception exception)
            : base(message, exception)
        {
            HttpResponseMessage = httpResponseMessage;
        }

        public HttpResponseMessage HttpResponseMessage { get; }
    }
}
