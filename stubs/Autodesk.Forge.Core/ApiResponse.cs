// Stand-in of the maker's HTTP plumbing package (Autodesk.Forge.Core) for building and testing the add-in; not the maker's code.
using System.Net.Http;

namespace Autodesk.Forge.Core
{
    /// <summary>
    /// The HTTP response of a call together with its deserialized body (null when none was read).
    /// </summary>
    public class ApiResponse<T>
    {
        public ApiResponse(HttpResponseMessage response, T content)
        {
            HttpResponse = response;
            Content = content;
        }

        public HttpResponseMessage HttpResponse { get; }

        public T Content { get; }
    }
}
