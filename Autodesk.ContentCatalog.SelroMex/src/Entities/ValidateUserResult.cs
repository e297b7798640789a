/*
 * Holds the outcome of validating a user, with identity, company, lease and licensing type. Its
 * lists stay null until something assigns them.
 */
using System;
using System.Collections.Generic;
using Autodesk.ContentCatalog.SelroMex.Enums;

namespace Autodesk.ContentCatalog.SelroMex.Entities
{
    public class ValidateUserResult
    {
        public bool Success { get; set; }

        public Guid UserId { get; set; }

        public List<Guid> Usergroups { get; set; }

        public LicensingUserType UserType { get; set; }

        public Guid LeaseId { get; set; }

        public string Username { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }

        public string ErrorMessage { get; set; }

        public List<DiscoverRepository> DiscoverRepositories { get; set; }

        public Guid CompanyId { get; set; }
    }
}
