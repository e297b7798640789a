/*
 * Parameter set that exposes only whether it is empty.
 */
namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IParameterSet
    {
        bool IsEmpty { get; }
    }
}
