/*
 * File details held under the Duplicate name: id, filename, repository number and type-catalog
 * flag. The year, repository id and design program are nullable, so each may be missing.
 */
using Autodesk.ContentCatalog.SelroMex.Enums;
using System;

namespace Autodesk.ContentCatalog.SelroMex.Entities
{
    public class Duplicate
    {
        public Guid FileId { set; get; }
        public string Filename { get; set; }
        public int? RevitYear { get; set; }
        public Guid? RepositoryId { get; set; }
        public DesignProgram? DesignProgram { get; set; }
        public int RepositoryNumber { get; set; }
        public bool HasTypeCatalog { get; set; }
    }
}
