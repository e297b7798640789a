using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Autodesk.ContentCatalogApi.Model
{
    /// <summary>
    /// Body of a user creation.
    /// </summary>
    public class CreateUserRequest
    {
        [JsonProperty("email", NullValueHandling = NullValueHandling.Ignore)]
        public string Email { get; set; }

        [JsonProperty("firstName", NullValueHandling = NullValueHandling.Ignore)]
        public string FirstName { get; set; }

        [JsonProperty("lastName", NullValueHandling = NullValueHandling.Ignore)]
        public string LastName { get; set; }

        [JsonProperty("role", NullValueHandling = NullValueHandling.Ignore)]
        public string Role { get; set; }
    }
}
