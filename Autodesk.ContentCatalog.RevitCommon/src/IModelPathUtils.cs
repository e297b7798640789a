/*
 * Converts between model paths and user-visible path strings, and checks whether a string is a
 * valid full server path.
 */
namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IModelPathUtils
    {
        string ConvertModelPathToUserVisiblePath(IModelPath path);
        IModelPath ConvertUserVisiblePathToModelPath(string path);
        bool IsValidUserVisibleFullServerPath(string path);
    }
}
