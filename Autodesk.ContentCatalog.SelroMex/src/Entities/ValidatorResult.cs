using Autodesk.ContentCatalog.SelroMex.Enums;
using System;
using System.Collections.Generic;

namespace Autodesk.ContentCatalog.SelroMex.Entities
{
    /// <summary>
    /// A common model that validation functions can quickly populate requirements for remote callers
    /// </summary>
    public class ValidatorResult
    {
        public ValidatorResult()
        {
            // The lists start empty so validators can add groups and roles directly.
            MyUsergroups = new List<Guid>();
            Roles = new List<string>();
        }

        public Guid? CompanyId { get; set; }
        /// <summary>
        /// This is evaluated on every read, so it reports the current local time, not the time this
        /// result was built.
        /// </summary>
        public DateTime CreationTime => DateTime.Now;
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public Guid? LeaseId { get; set; }
        public List<Guid> MyUsergroups { get; set; }
        public List<string> Roles { get; set; }
        public Guid? UserId { get; set; }
        public LicensingUserType? UserType { get; set; }
        public VersionModel Version { get; set; }

        /// <summary>
        /// This is ID Server's user management bearer token
        /// </summary>
        public string BearerAuth { get; set; }

        /// <summary>
        /// This is AWS Gateway's authorization key
        /// </summary>
        public string ApiKeyId { get; set; }
    }
}
