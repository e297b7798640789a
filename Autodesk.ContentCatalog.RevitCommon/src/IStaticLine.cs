/*
 * Creates a bound line between two endpoints or an unbound line from an origin and a direction.
 */
namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IStaticLine
    {
        ILine CreateBound(IXYZ endpoint1, IXYZ endpoint2);
        ILine CreateUnbound(IXYZ origin, IXYZ direction);
    }
}
