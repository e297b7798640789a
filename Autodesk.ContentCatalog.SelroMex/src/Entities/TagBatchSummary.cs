/*
 * Short form of a tag batch that keeps counts of files and of added and removed tags instead of
 * the lists themselves.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;

namespace Autodesk.ContentCatalog.SelroMex.Entities
{
    public class TagBatchSummary
    {
        public Guid CompanyId { get; set; }
        public Guid BatchId { get; set; }
        public DateTime CreatedDateTime { get; set; }
        public string CreatorUsername { get; set; }
        public int FileCount { get; set; }
        public int AddedTagCount { get; set; }
        public int RemovedTagCount { get; set; }
    }
}
