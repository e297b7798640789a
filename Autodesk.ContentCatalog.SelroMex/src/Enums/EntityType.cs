namespace Autodesk.ContentCatalog.SelroMex.Enums
{
    /// <summary>
    /// Entity type for Content
    /// </summary>
    public enum EntityType
    {
        /// <summary>
        /// enum File
        /// </summary>
        File = 1
    }
}
