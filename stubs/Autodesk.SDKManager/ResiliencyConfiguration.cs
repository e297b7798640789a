// Stand-in of the maker's SDK manager package (Autodesk.SDKManager) for building and testing the add-in; not the maker's code.
namespace Autodesk.SDKManager
{
    /// <summary>
    /// Retries, the wait between them and the circuit breaker's open time, as the add-in sets them.
    /// </summary>
    public class ResiliencyConfiguration
    {
        public int RetryCount { get; set; }

        public int BackoffInterval { get; set; }

        public int CiruitBreakerInterval { get; set; }
    }
}
