/*
 * Pairs a company id with its setting for whether regular users can change tags.
 */
using System;

namespace Autodesk.ContentCatalog.SelroMex.Entities
{
    public class CompanyConfigModel
    {
        public Guid CompanyId { get; set; }

        public bool RegularUsersCanChangeTags { get; set; }
    }
}
