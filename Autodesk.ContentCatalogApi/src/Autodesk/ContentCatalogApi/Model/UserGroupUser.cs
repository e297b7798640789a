using Newtonsoft.Json;

namespace Autodesk.ContentCatalogApi.Model
{
    /// <summary>
    /// A member of a user group.
    /// </summary>
    public class UserGroupUser
    {
        [JsonProperty("groupId", NullValueHandling = NullValueHandling.Ignore)]
        public string GroupId { get; set; }

        [JsonProperty("membershipType", NullValueHandling = NullValueHandling.Ignore)]
        public MembershipType MembershipType { get; set; }
    }
}
