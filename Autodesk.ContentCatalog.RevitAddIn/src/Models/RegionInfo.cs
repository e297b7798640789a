/*
 * A region's display name and endpoint; ToString gives the name.
 */
namespace Autodesk.ContentCatalog.RevitAddIn.Models;

public class RegionInfo
{
    public string DisplayName { get; set; }
    public string Endpoint { get; set; }

    public override string ToString() => DisplayName;
}
