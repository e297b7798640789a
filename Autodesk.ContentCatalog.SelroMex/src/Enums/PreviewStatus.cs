namespace Autodesk.ContentCatalog.SelroMex.Enums
{
    /// <summary>
    /// Preview Status
    /// </summary>
    public enum PreviewStatus
    {
        /// <summary>
        /// Preview is requested
        /// </summary>
        Requested = 0,

        /// <summary>
        /// Preview is in processing
        /// </summary>
        Processing = 1,

        /// <summary>
        /// Preview is processed
        /// </summary>
        Processed = 2,

        /// <summary>
        /// Preview is in error
        /// </summary>
        Error = 3
    }
}
