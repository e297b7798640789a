/*
 * A user tied to one content request, with their username, first, last and full name, company,
 * user type description and an OptedOut flag stored alongside.
 */
using System;

namespace Autodesk.ContentCatalog.SelroMex.Entities
{
    public class ContentRequestNotificationUserModel
    {
        public Guid ContentRequestId { get; set; }

        public Guid UserId { get; set; }

        public Guid CompanyId { get; set; }

        public string Username { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string FullName { get; set; }

        public string CompanyName { get; set; }

        public string UserTypeDescription { get; set; }

        public bool OptedOut { get; set; }


    }
}
