/*
 * Adds a ContentRequestUploadId to the settings inherited from AS3UploadSettings.
 */
using System;

namespace Autodesk.ContentCatalog.SelroMex.Entities
{
    public class PreparedS3ContentRequestUploadSettings : AS3UploadSettings
    {
        public Guid ContentRequestUploadId { get; set; }
    }
}
