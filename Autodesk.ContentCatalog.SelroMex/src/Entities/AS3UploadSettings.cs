namespace Autodesk.ContentCatalog.SelroMex.Entities
{
    /// <summary>
    /// Base of the prepared upload settings; each kind adds the id it uploads for.
    /// </summary>
    public abstract class AS3UploadSettings
    {
    }
}
