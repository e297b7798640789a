/*
 * Holds ten named constants for dockable panes, with no behaviour of its own.
 */
namespace Autodesk.ContentCatalog.RevitCommon
{
    public enum BuiltInDockablePanes
    {
        /// <summary>
        /// Members take the implicit values 0 to 9 in listed order, so inserting or reordering them
        /// changes any stored numeric value.
        /// </summary>
        ElementView,
        HostByLinkNavigator,
        ProjectBrowser,
        PropertiesPalette,
        RebarBrowser,
        SystemNavigator,
        ContentDelivery,
        FabricationPartBrowser,
        PnIdModelerBrowser,
        ViewBrowser
    }
}
