/*
 * Geometry object that can be converted to a face through AsFace.
 */
namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IGeometryObject
    {
        IFace AsFace();
    }
}
