/*
 * A named user group, flagging the default group and whether it receives content request
 * notifications.
 */
using System;

namespace Autodesk.ContentCatalog.SelroMex.Entities
{
    public class UserGroup
    {
        public Guid UserGroupId { get; set; }
        public string Name { get; set; }
        public bool IsDefaultUsergroup { get; set; }
        public bool ReceivesContentRequestNotifications { get; set; }
    }
}
