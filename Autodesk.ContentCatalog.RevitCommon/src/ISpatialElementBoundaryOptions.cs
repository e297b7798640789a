/*
 * Settings passed to GetBoundarySegments that pick the boundary location and whether free boundary
 * faces are stored.
 */
namespace Autodesk.ContentCatalog.RevitCommon
{
    using Autodesk.ContentCatalog.RevitCommon.Enums;
    public interface ISpatialElementBoundaryOptions
    {
        bool IsValidObject
        {
            get;
        }
        SpatialElementBoundaryLocation SpatialElementBoundaryLocation
        {
            get; set;
        }
        bool StoreFreeBoundaryFaces
        {
            get; set;
        }
    }
}
