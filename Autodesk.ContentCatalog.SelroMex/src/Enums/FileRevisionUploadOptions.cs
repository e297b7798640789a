namespace Autodesk.ContentCatalog.SelroMex.Enums
{
    /// <summary>
    /// Options for file revision upload
    /// </summary>
    public enum FileRevisionUploadOptions
    {
        /// <summary>
        /// Overwrite the current revision of given file
        /// </summary>
        Overwrite = 0,

        /// <summary>
        /// Use the original name of the file
        /// </summary>
        UseOriginal = 1,

        /// <summary>
        /// Cancel the file upload
        /// </summary>
        Cancel = 2
    }
}
