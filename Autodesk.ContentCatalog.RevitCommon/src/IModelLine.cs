/*
 * Exposes the geometry curve of a model line.
 */
namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IModelLine
    {
        ICurve GeometryCurve { get; }
    }
}
