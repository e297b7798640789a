/*
 * Extracts basic file information from a file path.
 */
namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IStaticBasicFileInfo
    {
        IBasicFileInfo Extract(string path);
    }
}
