using System.ComponentModel;

namespace Autodesk.ContentCatalog.SelroMex.Enums
{
    /// <summary>
    /// Types of entities in regards to notifications
    /// </summary>
    public enum NotificationEntityType
    {
        /// <summary>
        /// enum FileRevision
        /// </summary>
        [Description("uploaded file")] FileRevision,

        /// <summary>
        /// enum FileRevisionBatch
        /// </summary>
        [Description("uploaded file batch")] FileRevisionBatch
    }
}
