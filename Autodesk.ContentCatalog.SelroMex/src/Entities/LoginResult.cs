/*
 * Everything a login returns: success or an error, the user and company ids, the license id, type
 * and due string, repositories, names, identity provider and SSO details, user type, web token,
 * groups, version and issuer strings, and the company's tag-editing setting.
 */
using System;
using System.Collections.Generic;
using Autodesk.ContentCatalog.SelroMex.Enums;
using Autodesk.ContentCatalog.SelroMex.Entities.Search;
using Autodesk.ContentCatalog.SelroMex.Entities.Licensing;

namespace Autodesk.ContentCatalog.SelroMex.Entities
{
    public class LoginResult
    {
        public bool Success { get; set; }
        public Guid UserId { get; set; }
        public Guid CompanyId { get; set; }
        /// <summary>
        /// Nullable, so a login result may carry no license id.
        /// </summary>
        public Guid? LicenseId { get; set; }
        /// <summary>
        /// A plain int here, not the LicenseType enum that LicenseRenewalViewModel uses.
        /// </summary>
        public int LicenseType { get; set; }
        public string LicenseDue { get; set; }
        public string ErrorMessage { get; set; }
        public List<DiscoverRepository> DiscoverRepositories { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public Uri IdentityProviderUrl { get; set; }
        public Guid SsoSessionId { get; set; }
        public bool SsoRequired { get; set; }
        public string Username { get; set; }
        public LicensingUserType UserType { get; set; }
        public string WebToken { get; set; }
        [Obsolete(message: "Removed after 3.4.0.0. Use UserType instead.")]
        public bool IsCompanyAdmin { get; set; }
        public List<UsergroupSimple> MyUserGroups { get; set; }
        public string VersionString { get; set; }
        public string IssuerName { get; set; }
        public bool CompanyAllowsRegularUsersToAddRemoveTags { get; set; }
    }
}
