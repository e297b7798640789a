/*
 * An Id with its display text and owning company; LibraryModel keeps lists of these for its users,
 * groups and admins.
 */
using System;

namespace Autodesk.ContentCatalog.SelroMex.Entities
{
    public class CompanySecuredEntity
    {
        public Guid Id { get; set; }
        public string ItemText { get; set; }

        public Guid CompanyId { get; set; }
    }
}
