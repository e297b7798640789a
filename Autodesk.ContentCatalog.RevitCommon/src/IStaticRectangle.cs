/*
 * Creates rectangles: a default one, one from another rectangle, or one from integer left, top,
 * right and bottom edges.
 */
namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IStaticRectangle
    {
        IRectangle New();
        IRectangle New(IRectangle rect);
        IRectangle New(int left, int top, int right, int bottom);
    }
}
