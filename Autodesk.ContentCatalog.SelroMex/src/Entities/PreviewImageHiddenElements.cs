/*
 * Holds one boolean flag per element kind and is read from JSON by Newtonsoft.Json. Every property
 * is marked Required.Always, so deserialization throws a JsonSerializationException if the JSON
 * object lacks any flag or gives it as null, instead of letting the flag default to false.
 */
using Newtonsoft.Json;

namespace Autodesk.ContentCatalog.SelroMex.Entities
{
    public class PreviewImageHiddenElements
    {
        /// <summary>
        /// A new flag added with Required.Always makes any existing JSON that lacks it fail to
        /// deserialize. Without that setting, the flag would default to false.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public bool Connectors { get; set; }

        [JsonProperty(Required = Required.Always)]
        public bool Dimensions { get; set; }

        [JsonProperty(Required = Required.Always)]
        public bool FlipControls { get; set; }

        [JsonProperty(Required = Required.Always)]
        public bool HostElements { get; set; }

        [JsonProperty(Required = Required.Always)]
        public bool ImportedElements { get; set; }

        [JsonProperty(Required = Required.Always)]
        public bool InvisibleLines { get; set; }

        [JsonProperty(Required = Required.Always)]
        public bool Levels { get; set; }

        [JsonProperty(Required = Required.Always)]
        public bool LightSources { get; set; }

        [JsonProperty(Required = Required.Always)]
        public bool ReferencePlanes { get; set; }

        [JsonProperty(Required = Required.Always)]
        public bool ReferenceLines { get; set; }

        [JsonProperty(Required = Required.Always)]
        public bool ReferencePoints { get; set; }

        [JsonProperty(Required = Required.Always)]
        public bool RoomCalculationsPoints { get; set; }

        [JsonProperty(Required = Required.Always)]
        public bool Text { get; set; }

        [JsonProperty(Required = Required.Always)]
        public bool Voids { get; set; }
    }
}
