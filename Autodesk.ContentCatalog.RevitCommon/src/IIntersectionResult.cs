/*
 * Intersection result that exposes its point as an IXYZ.
 */
namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IIntersectionResult
    {
        IXYZ XYZPoint{ get; }
    }
}
