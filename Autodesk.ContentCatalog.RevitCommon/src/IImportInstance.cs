/*
 * Import instance that reports through IsLinked whether it is linked.
 */
namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IImportInstance : IInstance
    {
        bool IsLinked { get; }
    }
}
