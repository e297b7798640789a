/*
 * List entries for the region picker: each shows its region's display name, or "Unknown" without a
 * region, and the placeholder entry has no Id and no endpoint, only the localized placeholder
 * text.
 */
using Autodesk.ContentCatalog.RevitAddIn.Models;
using Autodesk.ContentCatalog.RevitToolbar.Localization;

namespace Autodesk.ContentCatalog.RevitAddIn.Dialogs;

internal class RegionDisplayItem
{
    public string Id { get; set; }
    public RegionInfo RegionInfo { get; set; }

    public override string ToString() => RegionInfo?.DisplayName ?? "Unknown";
}

internal class PlaceholderRegionDisplayItem : RegionDisplayItem
{
    public PlaceholderRegionDisplayItem()
    {
        Id = null;
        RegionInfo = new RegionInfo
        {
            DisplayName = Resource1.RegionPicker_PlaceholderText,
            Endpoint = null
        };
    }
}
