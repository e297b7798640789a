/*
 * Builds arcs in three ways: through three points, on a plane from a radius and angles, or from a
 * center, radius, angles and two axes. The optional app argument defaults to null.
 */
namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IStaticArc
    {
        IArc Create(IXYZ end0, IXYZ end1, IXYZ pointOnArc, IApplication app = null);
        IArc Create(IPlane plane, double radius, double startAngle, double endAngle, IApplication app = null);
        IArc Create(IXYZ center, double radius, double startAngle, double endAngle, IXYZ xAxis, IXYZ yAxis, IApplication app = null);
    }
}
