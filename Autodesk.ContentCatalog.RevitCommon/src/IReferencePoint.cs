/*
 * Reference point element whose position, visibility and coordinate system can be read and set.
 * Each of the three GetCoordinatePlaneReference methods returns an IReference for one of its XY,
 * XZ or YZ planes, and these can be passed wherever a reference is taken.
 */
namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IReferencePoint : IElement
    {
        Autodesk.ContentCatalog.RevitCommon.Enums.CoordinatePlaneVisibility CoordinatePlaneVisibility { get; set; }
        IXYZ Position { get; set; }
        bool ShowNormalReferencePlaneOnly { get; set; }
        bool Visible { get; set; }
        IReference GetCoordinatePlaneReferenceXY();
        IReference GetCoordinatePlaneReferenceXZ();
        IReference GetCoordinatePlaneReferenceYZ();
        ITransform GetCoordinateSystem();
        IElementId GetHubId();
        void SetCoordinateSystem(ITransform coordinateSystem);
    }
}
