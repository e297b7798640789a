using System;
using Newtonsoft.Json;

namespace Autodesk.ContentCatalog.SelroMex.Entities
{
    [Serializable]
    public class BraririaCommandResponse
    {
        /// <summary>
        /// An unset response reports success with empty texts and null data.
        /// </summary>
        public BraririaCommandResponse() : this(true, string.Empty, string.Empty, null) { }

        /// <summary>
        /// After a Newtonsoft round trip, data comes back as a JSON token or primitive, not its
        /// original type.
        /// </summary>
        public BraririaCommandResponse(bool success, string name, string message, object data)
        {
            Success = success;
            Name = name;
            Message = message;
            Data = data;
        }

        /// <summary>
        /// Lower-case JSON keys, unlike the C# names BraririaCommand uses.
        /// </summary>
        [JsonProperty("name")]
        public string Name { get; set; }

        /// <summary>
        /// Human-targeted message describing the results of an operation, possibly including success or error information.
        /// </summary>
        [JsonProperty("message")]
        public string Message { get; set; }

        /// <summary>
        /// Whether the Command has finished successfully.
        /// </summary>
        [JsonProperty("success")]
        public bool Success { get; set; }
        /// <summary>
        /// Data is used to collect any results from the command and return it to the client.
        /// </summary>
        [JsonProperty("data")]
        public object Data { get; set; }
    }
}
