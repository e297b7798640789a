/*
 * A count-only view of a library batch: its company, id, creator and creation time, plus the
 * numbers of files and of added and removed libraries.
 */
using System;

namespace Autodesk.ContentCatalog.SelroMex.Entities
{
    public class LibraryBatchSummary
    {
        public Guid CompanyId { get; set; }
        public Guid BatchId { get; set; }
        public DateTime CreatedDateTime { get; set; }
        public string CreatorUsername { get; set; }
        public int FileCount { get; set; }
        public int AddedLibraryCount { get; set; }
        public int RemovedLibraryCount { get; set; }
    }
}
