/*
 * Wraps a response's string-keyed map of RegionInfo entries.
 */
using System.Collections.Generic;

namespace Autodesk.ContentCatalog.RevitAddIn.Models;

public class ProductInformationResponse
{
    public Dictionary<string, RegionInfo> Regions { get; set; }
}
