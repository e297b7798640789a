/*
 * One stored file for a single design program, with its original filename, server path and
 * repository number. IsBaseVersion marks a base version, and the type also carries material, fill
 * pattern and type catalog details.
 */
using Autodesk.ContentCatalog.SelroMex.Enums;
using System;

namespace Autodesk.ContentCatalog.SelroMex.Entities
{
    public class RepositoryFileVersion
    {
        public Guid FileVersionId { get; set; }

        public DesignProgram DesignProgram { get; set; }

        public string OriginalFilename { get; set; }

        public string ServerPath { get; set; }

        public int RepositoryNumber { get; set; }

        public bool IsBaseVersion { get; set; }

        public string MaterialClass { get; set; }

        public string FillPatternType { get; set; }

        public bool HasTypeCatalog { get; set; }
    }
}
