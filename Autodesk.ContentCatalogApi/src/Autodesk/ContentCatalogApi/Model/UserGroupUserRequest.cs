using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Autodesk.ContentCatalogApi.Model
{
    /// <summary>
    /// Body of adding a member to a user group.
    /// </summary>
    public class UserGroupUserRequest
    {
        [JsonProperty("userId", NullValueHandling = NullValueHandling.Ignore)]
        public string UserId { get; set; }

        [JsonProperty("membershipType", NullValueHandling = NullValueHandling.Ignore)]
        public MembershipType MembershipType { get; set; }
    }
}
