/*
 * Exposes one method that returns an IAdWebServicesBaseUI instance.
 */
namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IStaticAdWebServicesBaseUI
    {
        IAdWebServicesBaseUI GetInstance();
    }
}
