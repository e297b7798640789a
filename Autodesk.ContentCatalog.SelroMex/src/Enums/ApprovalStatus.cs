namespace Autodesk.ContentCatalog.SelroMex.Enums
{
    /// <summary>
    /// Approval state of uploaded content
    /// </summary>
    public enum ApprovalStatus
    {
        /// <summary>
        /// Uploaded, not yet approved
        /// </summary>
        Uploaded,

        /// <summary>
        /// Approved
        /// </summary>
        Approved
    }
}
