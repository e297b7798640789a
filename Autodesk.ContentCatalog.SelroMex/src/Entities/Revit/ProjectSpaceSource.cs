/*
 * Describes a content source for a project space: id, name, owner, image link, type string and
 * pinned flag.
 */
using System;

namespace Autodesk.ContentCatalog.SelroMex.Entities.Revit
{
    public class ProjectSpaceSource
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public string OwnerName { get; set; }
        public bool Pinned { get; set; }
        public string ImageUrl { get; set; }
        public string SourceType { get; set; }
    }
}
