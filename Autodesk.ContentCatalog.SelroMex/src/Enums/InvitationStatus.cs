namespace Autodesk.ContentCatalog.SelroMex.Enums
{
    /// <summary>
    /// Invitation Status
    /// </summary>
    public enum InvitationStatus
    {
        /// <summary>
        /// New
        /// </summary>
        New = 1,

        /// <summary>
        /// Accepted
        /// </summary>
        Accepted = 2,

        /// <summary>
        /// Reject
        /// </summary>
        Rejected = 3,

        /// <summary>
        /// Cancelled
        /// </summary>
        Cancelled = 4,

        /// <summary>
        /// Expired
        /// </summary>
        Expired = 5
    }
}
