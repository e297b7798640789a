/*
 * Exposes one method that returns an IAdWebServicesBase instance.
 */
namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IStaticAdWebServicesBase
    {
        IAdWebServicesBase GetInstance();
    }
}
