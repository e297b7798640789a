/*
 * One repository entry for a company: its Guid id, its name, an integer RepositoryNumber, and the
 * CanWrite, CanApprove and Search flags. LoginResult returns a list of these.
 */
using System;

namespace Autodesk.ContentCatalog.SelroMex.Entities
{
    public class DiscoverRepository
    {
        public Guid DiscoverRepositoryId { get; set; }
        public Guid CompanyId { get; set; }
        public string Name { get; set; }
        public bool CanWrite { get; set; }
        public bool CanApprove { get; set; }
        public bool Search { get; set; }

        public int RepositoryNumber { get; set; }
    }
}
