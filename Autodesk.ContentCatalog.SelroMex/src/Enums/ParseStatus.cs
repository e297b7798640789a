namespace Autodesk.ContentCatalog.SelroMex.Enums
{
    /// <summary>
    /// Parse Status is the status of the parsing (nesting service) for a given FileRevision
    /// </summary>
    public enum ParseStatus
    {
        /// <summary>
        /// enum NotRequested
        /// </summary>
        NotRequested = 1,

        /// <summary>
        /// enum Requested
        /// </summary>
        Requested = 2,

        /// <summary>
        /// enum Processing
        /// </summary>
        Processing = 3,

        /// <summary>
        /// enum Parsed
        /// </summary>
        Parsed = 4,

        /// <summary>
        /// enum Error
        /// </summary>
        Error = 5
    }
}
