/*
 * Checks whether a view can be placed on a sheet, and creates a viewport placing it at a point.
 */
namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IStaticViewport
    {
        bool CanAddViewToSheet(IDocument document, IElementId viewSheetId, IElementId viewId);
        IViewport Create(IDocument document, IElementId viewSheetId, IElementId viewId, IXYZ point);
    }
}
