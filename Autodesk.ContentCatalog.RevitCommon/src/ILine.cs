/*
 * Curve that is a line, described by an origin point and a direction.
 */
namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface ILine : ICurve
    {
        IXYZ Direction { get; }
        IXYZ Origin { get; }
    }
}
