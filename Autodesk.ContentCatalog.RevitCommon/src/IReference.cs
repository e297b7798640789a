/*
 * Refers to an element by its id and reference type, and carries a point as both a UV value and a
 * global XYZ value.
 */
namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IReference
    {
        Autodesk.ContentCatalog.RevitCommon.Enums.ElementReferenceType ElementReferenceType { get; }
        IElementId ElementId { get; }
        IUV UVPoint { get; }
        IXYZ GlobalPoint { get; }
    }
}
