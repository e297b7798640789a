namespace Autodesk.ContentCatalogApi.Model
{
    /// <summary>
    /// Whether the service takes requests.
    /// </summary>
    public class ReadinessStatus
    {
    }
}
