/*
 * A user tied to one notification, keyed by the notification id and entity type, with their
 * username, first, last and full name, company, user type description and an opted-out flag stored
 * alongside.
 */
using System;
using Autodesk.ContentCatalog.SelroMex.Enums;

namespace Autodesk.ContentCatalog.SelroMex.Entities
{
    public class EmailNotificationUserModel
    {
        public Guid NotificationId { get; set; }

        public NotificationEntityType NotificationType { get; set; }

        public Guid UserId { get; set; }

        public Guid CompanyId { get; set; }

        public string Username { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string FullName { get; set; }

        public string CompanyName { get; set; }

        public string UserTypeDescription { get; set; }

        public bool OptedOut { get; set; }

        /// <summary>
        /// Gives a one-line trace such as "User = user1, Type = " plus the enum member name, then
        /// ", OptedOut = False"; the bool prints as True or False.
        /// </summary>
        public override string ToString()
        {
            return $"User = {Username}, Type = {NotificationType}, OptedOut = {OptedOut}";
        }
    }
}
