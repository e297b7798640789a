namespace Autodesk.ContentCatalogApi.Model
{
    /// <summary>
    /// The licence of the caller.
    /// </summary>
    public class LicenseResponse
    {
    }
}
