/*
 * Holds one channel invitation: its creator, the invited email, its status with the user and time
 * that set it, expiry and creation times, an optional accepting user and target company, and the
 * channels it covers.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Autodesk.ContentCatalog.SelroMex.Enums;
using Newtonsoft.Json;

namespace Autodesk.ContentCatalog.SelroMex.Entities
{
    public class ChannelInvitationDetail
    {
        [DataMember(Name = "channelInvitationId")]
        [JsonProperty(PropertyName = "channelInvitationId")]
        public Guid ChannelInvitationId { get; set; }

        [DataMember(Name = "creatorId")]
        [JsonProperty(PropertyName = "creatorId")]
        public Guid CreatorId { get; set; }

        [DataMember(Name = "cmail")]
        [JsonProperty(PropertyName = "email")]
        public string Email { get; set; }

        /// <summary>
        /// Nullable, so an invitation with no acceptor carries null here rather than a Guid value.
        /// </summary>
        [DataMember(Name = "acceptorId")]
        [JsonProperty(PropertyName = "acceptorId")]
        public Guid? AcceptorId { get; set; }

        [DataMember(Name = "status")]
        [JsonProperty(PropertyName = "status")]
        public InvitationStatus Status { get; set; }

        [DataMember(Name = "customMessage")]
        [JsonProperty(PropertyName = "customMessage")]
        public string CustomMessage { get; set; }

        [DataMember(Name = "expiration")]
        [JsonProperty(PropertyName = "expiration")]
        public DateTime Expiration { get; set; }

        [DataMember(Name = "created")]
        [JsonProperty(PropertyName = "created")]
        public DateTime Created { get; set; }

        /// <summary>
        /// Also nullable, so an invitation may name no target company.
        /// </summary>
        [DataMember(Name = "targetCompanyId")]
        [JsonProperty(PropertyName = "targetCompanyId")]
        public Guid? TargetCompanyId { get; set; }

        /// <summary>
        /// StatusUserId and StatusTimestamp are value types, so they always hold a value and fall
        /// back to their type defaults when unset.
        /// </summary>
        [DataMember(Name = "statusUserId")]
        [JsonProperty(PropertyName = "statusUserId")]
        public Guid StatusUserId { get; set; }

        [DataMember(Name = "statusTimestamp")]
        [JsonProperty(PropertyName = "statusTimestamp")]
        public DateTime StatusTimestamp { get; set; }

        /// <summary>
        /// Stays null unless assigned, because the class has no constructor that creates the list.
        /// </summary>
        [DataMember(Name = "channels")]
        [JsonProperty(PropertyName = "channels")]
        public List<ChannelDetail> Channels { get; set; }
    }
}
