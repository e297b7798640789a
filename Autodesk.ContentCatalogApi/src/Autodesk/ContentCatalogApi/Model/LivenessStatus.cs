namespace Autodesk.ContentCatalogApi.Model
{
    /// <summary>
    /// Whether the service is alive.
    /// </summary>
    public class LivenessStatus
    {
    }
}
