using System.ComponentModel;

namespace Autodesk.ContentCatalog.SelroMex.Enums
{
    /// <summary>
    /// Class for mapping request status codes to friendly names
    /// </summary>
    public enum RequestStatus
    {
        /// <summary>
        /// Pending
        /// </summary>
        [Description("Pending")]
        Pending = 1,

        /// <summary>
        /// In Progress
        /// </summary>
        [Description("In Progress")]
        InProgress = 2,

        /// <summary>
        /// Complete
        /// </summary>
        [Description("Complete")] 
        Complete = 3,

        /// <summary>
        /// Rejected
        /// </summary>
        [Description("Rejected")] 
        Rejected = 4,
    }
}
