/*
 * Returns users split into active and inactive lists with a success flag and message; both lists
 * start out empty.
 */
using System.Collections.Generic;

namespace Autodesk.ContentCatalog.SelroMex.Entities
{
    public class UsersResult
    {
        public UsersResult()
        {
            ActiveUsers = new List<UserProfileModel>();
            InactiveUsers = new List<UserProfileModel>();
        }

        public bool Success { get; set; }
        public List<UserProfileModel> ActiveUsers { get; set; }
        public List<UserProfileModel> InactiveUsers { get; set; }
        public string Message { get; set; }
    }
}
