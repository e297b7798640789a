/*
 * Numeric revision numbering settings: prefix, suffix and starting number.
 */
namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface INumericRevisionSettings
    {
        string Prefix { get; set; }
        string Suffix { get; set; }
        int StartNumber { get; set; }
    }
}
