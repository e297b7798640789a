/*
 * Describes an uploaded file revision: name, revision number, type, file and revision ids,
 * uploading user and notes.
 */
using System;
using Autodesk.ContentCatalog.SelroMex.Enums;

namespace Autodesk.ContentCatalog.SelroMex.Entities
{
    public class UploadNotificationInfo
    {
        public string Filename { get; set; }
        public int RevisionNumber { get; set; }
        public FileType FileType { get; set; }
        public Guid FileId { get; set; }
        public Guid FileRevisionId { get; set; }
        public Guid UploadingUserId { get; set; }
        public string Notes { get; set; }

        public override string ToString()
        {
            // The Revision label shows the FileRevisionId Guid; Notes, FileId and RevisionNumber
            // are not printed.
            return string.Format("File = {0}, Type = {1}, Revision = {2}, User = {3}", Filename, FileType, FileRevisionId, UploadingUserId);
        }
    }
}
