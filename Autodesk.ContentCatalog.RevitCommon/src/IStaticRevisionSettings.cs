/*
 * Gets a document's revision settings.
 */
namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IStaticRevisionSettings
    {
        IRevisionSettings GetRevisionSettings(IDocument doc);
    }
}
