/*
 * Pairs a channel id with a user group id, named channelId and usergroupId in both DataContract
 * and Json.NET serialization.
 */
using System;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace Autodesk.ContentCatalog.SelroMex.Entities
{
    [DataContract]
    public class SubscriptionDetail
    {
        [DataMember(Name = "channelId")]
        [JsonProperty(PropertyName = "channelId")]
        public Guid ChannelId { get; set; }
        
        [DataMember(Name = "usergroupId")]
        [JsonProperty(PropertyName = "usergroupId")]
        public Guid UsergroupId { get; set; }
    }
}
