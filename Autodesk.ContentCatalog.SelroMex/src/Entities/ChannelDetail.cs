/*
 * Describes one channel with its brand, owning company, public details, published and private
 * flags and its libraries, as a contract that data-contract serialization and Json.NET both map to
 * the same camelCase keys.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace Autodesk.ContentCatalog.SelroMex.Entities
{
    /// <summary>
    /// DataContract limits data-contract serialization to members marked DataMember. Every property
    /// here is marked, and each DataMember Name matches its JsonProperty name, so both serializers
    /// write identical keys.
    /// </summary>
    [DataContract]
    public class ChannelDetail
    {
        [DataMember(Name = "channelId")]
        [JsonProperty(PropertyName = "channelId")]
        public Guid ChannelId { get; set; }

        [DataMember(Name = "channelName")]
        [JsonProperty(PropertyName = "channelName")]
        public string ChannelName { get; set; }

        [DataMember(Name = "brandId")]
        [JsonProperty(PropertyName = "brandId")]
        public Guid BrandId { get; set; }

        [DataMember(Name = "brandName")]
        [JsonProperty(PropertyName = "brandName")]
        public string BrandName { get; set; }

        [DataMember(Name = "companyId")]
        [JsonProperty(PropertyName = "companyId")]
        public Guid CompanyId { get; set; }

        [DataMember(Name = "iconUrl")]
        [JsonProperty(PropertyName = "iconUrl")]
        public string IconUrl { get; set; }

        [DataMember(Name = "description")]
        [JsonProperty(PropertyName = "description")]
        public string Description { get; set; }

        [DataMember(Name = "websiteAddress")]
        [JsonProperty(PropertyName = "websiteAddress")]
        public string WebsiteAddress { get; set; }

        [DataMember(Name = "contactEmail")]
        [JsonProperty(PropertyName = "contactEmail")]
        public string ContactEmail { get; set; }

        [DataMember(Name = "isPublished")]
        [JsonProperty(PropertyName = "isPublished")]
        public bool IsPublished { get; set; }

        [DataMember(Name = "isPrivate")]
        [JsonProperty(PropertyName = "isPrivate")]
        public bool IsPrivate { get; set; }

        /// <summary>
        /// Stays null unless assigned, because the class has no constructor that creates the list,
        /// so readers must allow for a missing library list.
        /// </summary>
        [DataMember(Name = "libraries")]
        [JsonProperty(PropertyName = "libraries")]
        public List<LibraryModel> Libraries { get; set; }
    }
}
