/*
 * Creates a sketch plane in a document from a datum element id, a plane, or a planar face
 * reference.
 */
namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IStaticSketchPlane
    {
        ISketchPlane Create(IDocument document, IElementId datumId);
        ISketchPlane Create(IDocument document, IPlane plane);
        ISketchPlane Create(IDocument document, IReference planarFaceReference);
    }
}
