/*
 * Describes a file with its path, name and repository number. FileRevisionId and
 * ContentRequestUploadId are nullable, so either link may be absent.
 */
using System;

namespace Autodesk.ContentCatalog.SelroMex.Entities
{
    public class ContentRequestFileModel
    {
        public Guid FileId { get; set; }

        public Guid? FileRevisionId { get; set; }

        public Guid? ContentRequestUploadId { get; set; }

        public string Fullpath { get; set; }

		public string Filename { get; set; }

        public int RepositoryNumber { get; set; }
    }
}
