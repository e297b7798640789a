/*
 * Registers a failures processor with the application.
 */
namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IStaticApplication
    {
        void RegisterFailuresProcessor(IFailuresProcessor processor);
    }
}
