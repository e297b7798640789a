/*
 * A per-file record within a batch: the file's id and name with the library ids added to it and
 * removed from it.
 */
using System;
using System.Collections.Generic;

namespace Autodesk.ContentCatalog.SelroMex.Entities
{
    public class LibraryBatchActions
    {
        public Guid FileId { get; set; }
        public string Filename { get; set; }

        public List<Guid> Added { get; set; }
        public List<Guid> Removed { get; set; }
    }
}
