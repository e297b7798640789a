using Newtonsoft.Json.Converters;

namespace Autodesk.ContentCatalog.SelroMex.Serialization
{
    /// <summary>
    /// Writes enum values as their names and reads them from names or numbers.
    /// </summary>
    public class StringConverter : StringEnumConverter
    {
    }
}
