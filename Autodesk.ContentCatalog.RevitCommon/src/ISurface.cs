/*
 * Exposes only whether the surface object is still valid.
 */
namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface ISurface
    {
        bool IsValidObject
        {
            get;
        }
    }

}
