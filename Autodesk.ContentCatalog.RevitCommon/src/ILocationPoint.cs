/*
 * Location given by a single point.
 */
namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface ILocationPoint : ILocation
    {
        IXYZ Point { get; }
    }
}
