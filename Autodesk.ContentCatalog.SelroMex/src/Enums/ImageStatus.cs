namespace Autodesk.ContentCatalog.SelroMex.Enums
{
    /// <summary>
    /// Image Status to show where
    /// </summary>
    public enum ImageStatus
    {
        /// <summary>
        /// enum Created
        /// </summary>
        Created = 1,
        /// <summary>
        /// enum Regenerate
        /// </summary>
        Regenerate = 2,
        /// <summary>
        /// enum Complete
        /// </summary>
        Complete = 3,
        /// <summary>
        /// enum Error
        /// </summary>
        Error = 4
    }
}
