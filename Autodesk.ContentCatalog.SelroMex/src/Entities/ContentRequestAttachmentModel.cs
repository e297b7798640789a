/*
 * Identifies one content request attachment by its id, full path and file name.
 */
using System;

namespace Autodesk.ContentCatalog.SelroMex.Entities
{
    public class ContentRequestAttachmentModel
    {
        public Guid ContentRequestAttachmentId { get; set; }

        public string Fullpath { get; set; }

        public string Filename { get; set; }
    }
}
