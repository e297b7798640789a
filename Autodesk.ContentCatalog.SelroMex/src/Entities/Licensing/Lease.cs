/*
 * Records one license lease: which user and company took which license from which pool, when it
 * was checked out and is due, a check-in time that is nullable unlike the others, plus its license
 * type, an expired flag and counts of searches and downloads.
 */
using System;
using Autodesk.ContentCatalog.SelroMex.Enums.Licensing;

namespace Autodesk.ContentCatalog.SelroMex.Entities.Licensing
{
    public class Lease
    {
        public Guid LeaseId { get; set; }
        public string Username { get; set; }
        public Guid LicensePoolId { get; set; }
        public Guid CompanyId { get; set; }
        public Guid UserId { get; set; }
        public Guid LicenseId { get; set; }
        public DateTime CheckoutTime { get; set; }
        public DateTime? CheckinTime { get; set; }
        public DateTime Due { get; set; }
        public LicenseType LicenseType { get; set; }
        public bool Expired { get; set; }
        public int Searches { get; set; }
        public int Downloads { get; set; }
    }
}
