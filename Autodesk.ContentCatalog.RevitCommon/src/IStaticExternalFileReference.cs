namespace Autodesk.ContentCatalog.RevitCommon
{
    /// <summary>
    /// Validates reference data.
    /// </summary>
    public interface IStaticExternalFileReference
    {
        bool IsValidExternalFileReference(IExternalFileReference data);
    }
}
