// Stand-in of the maker's SDK manager package (Autodesk.SDKManager) for building and testing the add-in; not the maker's code.
namespace Autodesk.SDKManager
{
    /// <summary>
    /// Retries of a failed send (a thrown HttpRequestException or a 5xx status), the wait
    /// between them in milliseconds, and how long in milliseconds the circuit stays open after a
    /// send has failed through all its retries.
    /// </summary>
    public class ResiliencyConfiguration
    {
        public int RetryCount { get; set; }

        public int BackoffInterval { get; set; }

        public int CiruitBreakerInterval { get; set; }
    }
}
