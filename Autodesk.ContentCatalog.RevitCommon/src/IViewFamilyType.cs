/*
 * Exposes the view family that a view family type element belongs to.
 */
using Autodesk.ContentCatalog.RevitCommon.Enums;

namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IViewFamilyType : IElementType
    {
        ViewFamily ViewFamily { get; }
    }
}
