/*
 * Describes a plane by its origin, its normal and two axis vectors that lie in the plane.
 */
namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IPlane
    {
        IXYZ Normal { get; }
        IXYZ Origin { get; }
        IXYZ XVec { get; }
        IXYZ YVec { get; }
    }
}
