/*
 * Carries one user group with its company, members and flags; the constructor sets Name and both
 * member lists so they start out non-null.
 */
using System;
using System.Collections.Generic;

namespace Autodesk.ContentCatalog.SelroMex.Entities
{
    public class UserGroupDetail
    {
        public UserGroupDetail()
        {
            Name = "";
            Users = new List<UserSimple>();
            UserModels = new List<CompanySecuredEntity>();
        }

        /// <summary>
        /// Nullable, so a group can exist before it has an id.
        /// </summary>
        public Guid? UsergroupId { get; set; }

        public string Name { get; set; }

        public Guid CompanyId { get; set; }

        public List<CompanySecuredEntity> UserModels { get; set; }

        public List<UserSimple> Users { get; set; }

        public bool IsCompanyAdmin { get; set; }

        public bool IsDefaultUsergroup { get; set; }

        public bool ReceivesContentRequestNotifications { get; set; }
    }
}
