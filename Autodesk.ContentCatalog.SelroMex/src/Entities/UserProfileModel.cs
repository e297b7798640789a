using System;
using System.Collections.Generic;

namespace Autodesk.ContentCatalog.SelroMex.Entities
{
    /// <summary>
    /// An app-specific object for capturing/modifying user-level data 
    /// that is played across the entire app.  This model is a flattened
    /// data structure that is encapsulates a user profile from the
    /// aggregate of ID Server and the CC repository.
    /// </summary> 
    public class UserProfileModel
    {
        public bool IsCompanyAdmin { get; set; }
        public Guid CompanyId { get; set; }
        public Guid CreatedByUserId { get; set; }
        public Guid? IdentityProviderId { get; set; }
        public DateTime DateAdded { get; set; }
        public string Email { get; set; }
        public string NewUserEmail { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string NewUserPassword { get; set; }
        /// <summary>
        /// This defaults to a fresh random Guid, so a newly built profile already has an ID. Code
        /// loading an existing user must overwrite it.
        /// </summary>
        public Guid? UserId { get; set; } = Guid.NewGuid();

        public string Role { get; set; }

        public string Location { get; set; }

        /// <summary>
        /// Full name, not including middle name, to keep things simple
        /// </summary>
        public string FullName { get; set; }

        public DateTime? LastLogin { get; set; }

        /// <summary>
        /// This starts empty for a user who belongs to no group.
        /// </summary>
        public List<Guid> IncludedInUserGroupIds { get; set; } = new List<Guid>();
    }
}
