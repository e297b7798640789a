/*
 * The full record of one library batch for a company: who created it and when, the file ids, the
 * library ids added and removed, and the per-file LibraryBatchActions.
 */
using System;
using System.Collections.Generic;

namespace Autodesk.ContentCatalog.SelroMex.Entities
{
    public class LibraryBatchDetail
    {
        public Guid CompanyId { get; set; }
        public Guid BatchId { get; set; }
        public string CreatorUsername { get; set; }
        public DateTime CreatedDateTime { get; set; }
        public List<Guid> FileIds { get; set; }
        public List<Guid> AddedLibraries { get; set; }
        public List<Guid> RemovedLibraries { get; set; }
        public List<LibraryBatchActions> Actions { get; set; }
    }
}
