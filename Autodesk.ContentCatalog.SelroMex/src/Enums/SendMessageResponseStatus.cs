using System.ComponentModel;

namespace Autodesk.ContentCatalog.SelroMex.Enums
{
    /// <summary>
    /// The status result of sending a email message
    /// </summary>
    public enum SendMessageResponseStatus
    {
        /// <summary>
        /// The email was sent
        /// </summary>
        [Description("Sent")]
        Sent,

        /// <summary>
        /// The email was queued
        /// </summary>
        [Description("Queued")]
        Queued,

        /// <summary>
        /// The email was rejected
        /// </summary>
        [Description("Rejected")]
        Rejected,

        /// <summary>
        /// The email was skipped since it was invalid
        /// </summary>
        [Description("Invalid")]
        Invalid,

        /// <summary>
        /// The email was skipped since it was schedule for later
        /// </summary>
        [Description("Scheduled")]
        Scheduled
    }
}
