/*
 * Full record of one tag batch: company, creator and time, the affected file ids, the tags added
 * and removed, and per-file actions.
 */
using System;
using System.Collections.Generic;

namespace Autodesk.ContentCatalog.SelroMex.Entities
{
    public class TagBatchDetail
    {
        public Guid CompanyId { get; set; }
        public Guid BatchId { get; set; }
        public string CreatorUsername { get; set; }
        public DateTime CreatedDateTime { get; set; }
        public List<Guid> FileIds { get; set; }
        public List<string> AddedTags { get; set; }
        public List<string> RemovedTags { get; set; }
        public List<TagBatchActions> Actions { get; set; }
    }
}
