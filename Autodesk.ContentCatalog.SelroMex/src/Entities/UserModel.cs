using System;
using Autodesk.ContentCatalog.SelroMex.Enums;

namespace Autodesk.ContentCatalog.SelroMex.Entities
{
    /// <summary>
    /// A barebones user model that is meant to convey a username, user ID and company ID
    /// </summary>
    public class UserModel
    {
        public Guid UserId { get; set; }
        public string Username { get; set; }
        public Guid CompanyId { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string CompanyName { get; set; }
        /// <summary>
        /// This uses the UserType enum, which is separate from the LicensingUserType carried by the
        /// validation results.
        /// </summary>
        public UserType UserType { get; set; }
    }
}
