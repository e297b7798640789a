/*
 * Turns an Action into a JSON string through its ToString and reads one back by passing the
 * token's string to Action.Parse, so both directions share one text form.
 */
using System;
using Newtonsoft.Json;

namespace Autodesk.ContentCatalog.SelroMex.Authorization
{
    /// <summary>
    /// Reads and writes an <see cref="Action"/> as its "service:verb" string.
    /// </summary>
    public class ActionConverter : JsonConverter<Action>
    {
        public override void WriteJson(JsonWriter writer, Action value, JsonSerializer serializer)
        {
            writer.WriteValue(value.ToString());
        }

        public override Action ReadJson(JsonReader reader, Type objectType, Action existingValue, bool hasExistingValue, JsonSerializer serializer)
        {
            // A non-string token makes the cast throw; a JSON null reaches Parse as null.
            return Action.Parse((string)reader.Value);
        }
    }
}
