/*
 * Indexer that returns a material looked up by string key.
 */
namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IMaterials
    {
        IMaterial this[string key] { get; }
    }
}
