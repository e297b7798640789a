/*
 * Adds a FileId to the settings inherited from AS3UploadSettings.
 */
using System;

namespace Autodesk.ContentCatalog.SelroMex.Entities
{
    public class PreparedS3FileUploadSettings : AS3UploadSettings
    {
        public Guid FileId { get; set; }
    }
}
