using System.Collections.Generic;
using Autodesk.ContentCatalog.SelroMex.Enums;

namespace Autodesk.ContentCatalog.SelroMex.Constants
{
    /// <summary>
    /// The error-report client key of each client type that the add-in reports with. The keys are
    /// placeholders: the real keys are not part of this source.
    /// </summary>
    public static class RaygunConstants
    {
        public static readonly Dictionary<RaygunClientType, string> RaygunClients = new Dictionary<RaygunClientType, string>
        {
            { RaygunClientType.BRARIRIADesktop, "BRARIRIADesktop-api-key" },
            { RaygunClientType.BRARIRIADesktopAlpha, "BRARIRIADesktopAlpha-api-key" },
            { RaygunClientType.BRARIRIADesktopStaging, "BRARIRIADesktopStaging-api-key" }
        };
    }
}
