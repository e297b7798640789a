/*
 * Lists the tags added to and removed from one file, identified by id and name.
 */
using System;
using System.Collections.Generic;

namespace Autodesk.ContentCatalog.SelroMex.Entities
{
    public class TagBatchActions
    {
        public Guid FileId { get; set; }
        public string Filename { get; set; }
        public List<string> Added { get; set; }
        public List<string> Removed { get; set; }
    }
}
