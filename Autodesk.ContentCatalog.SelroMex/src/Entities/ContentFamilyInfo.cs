/*
 * Carries a family revision's id and number alongside the active revision's id and number, plus a
 * measurement system, serialized under the same camelCase keys by data-contract and Json.NET
 * serialization.
 */
using Newtonsoft.Json;
using System;
using System.Runtime.Serialization;

namespace Autodesk.ContentCatalog.SelroMex.Entities
{
    /// <summary>
    /// Each property has matching DataMember and JsonProperty names, so switching serializers keeps
    /// the keys. MeasurementSystem is a plain string, so nothing here limits it to the two values
    /// its comment names.
    /// </summary>
    [DataContract]
    public class ContentFamilyInfo
    {
        ///<summary>
        /// Family revision
        ///</summary>
        [DataMember(Name = "revisionId")]
        [JsonProperty(PropertyName = "revisionId")]
        public Guid RevisionId { get; set; }

        ///<summary>
        /// Family revision number
        ///</summary>
        [DataMember(Name = "revisionNumber")]
        [JsonProperty(PropertyName = "revisionNumber")]
        public int RevisionNumber { get; set; }

        ///<summary>
        /// Active family revision
        ///</summary>
        [DataMember(Name = "activeRevisionId")]
        [JsonProperty(PropertyName = "activeRevisionId")]
        public Guid ActiveRevisionId { get; set; }

        ///<summary>
        /// Active family revision number
        ///</summary>
        [DataMember(Name = "activeRevisionNumber")]
        [JsonProperty(PropertyName = "activeRevisionNumber")]
        public int ActiveRevisionNumber { get; set; }

        ///<summary>
        /// measurement system(Metric/Imperial)
        ///</summary>
        [DataMember(Name = "measurementSystem")]
        [JsonProperty(PropertyName = "measurementSystem")]
        public string MeasurementSystem { get; set; }
    }
}
