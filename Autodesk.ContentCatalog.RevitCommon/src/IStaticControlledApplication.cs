/*
 * Registers a failures processor, as IStaticApplication does.
 */
namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IStaticControlledApplication
    {
        void RegisterFailuresProcessor(IFailuresProcessor processor);
    }
}
