namespace Autodesk.ContentCatalogApi.Model
{
    /// <summary>
    /// A hub: the account space of one company in one region.
    /// </summary>
    public class Hub
    {
    }
}
