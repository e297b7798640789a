/*
 * Model curve that reports whether it is a reference line and can be changed into one.
 */
namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IModelCurve : ICurveElement
    {
        bool IsReferenceLine { get; }
        void ChangeToReferenceLine();
    }
}
