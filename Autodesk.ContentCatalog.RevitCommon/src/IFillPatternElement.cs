/*
 * Element that reads and replaces its fill pattern through a get/set method pair.
 */
namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IFillPatternElement : IElement
    {
        IFillPattern GetFillPattern();
        void SetFillPattern(IFillPattern fillPattern);
    }
}
