/*
 * Fetches the product information regions for a bearer token and a language from the content
 * catalog API client, and turns each (display name, endpoint) pair into a RegionInfo under the
 * same key.
 */
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Linq;
using Autodesk.ContentCatalog.RevitAddIn.Models;
using Autodesk.Revit.ApplicationServices;
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.ContentCatalog.BraririaCommon.ContentCatalog;

namespace Autodesk.ContentCatalog.RevitAddIn.Services;

public class ProductInformationService
{
    public async Task<Dictionary<string, RegionInfo>> GetRegionsAsync(string bearerToken, LanguageType language)
    {
        // The enum member name upper-cased; for example, English_USA gives "ENGLISH_USA".
        var languageString = language.ToString().ToUpperInvariant();
        // With ConfigureAwait(false), the code after the await may run on a thread-pool thread
        // rather than the caller's.
        var rawRegions = await ContentCatalogApiClient.GetProductInformationRegionsAsync(bearerToken, languageString).ConfigureAwait(false);
        // Both a null and an empty result give null, not an empty dictionary, so callers must
        // check for null.
        if (rawRegions == null || rawRegions.Count == 0)
        {
            return null;
        }
        // Item1 becomes the display name and Item2 the endpoint.
        var regions = rawRegions.ToDictionary(
            kv => kv.Key,
            kv => new RegionInfo()
            {
                DisplayName = kv.Value.Item1,
                Endpoint = kv.Value.Item2
            });
        return regions;
    }
}
