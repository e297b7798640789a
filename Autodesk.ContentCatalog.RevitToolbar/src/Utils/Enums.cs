/*
 * Fixed choices for the service region and the content catalog environment.
 */
namespace Autodesk.ContentCatalog.RevitToolbar.Utils
{
    public enum Region
    {
        US,
        EMEA,
        APAC
    }

    public enum ContentCatalogEnvironment
    {
        Production,
        Staging,
        QA
    }
}
