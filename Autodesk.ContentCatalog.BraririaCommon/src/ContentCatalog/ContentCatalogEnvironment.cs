/*
 * The three deployments that GetEnvironment can select.
 */
namespace Autodesk.ContentCatalog.BraririaCommon.ContentCatalog
{
	public enum ContentCatalogEnvironment
	{
		Production,
		Staging,
		QA
	}
}
