using System.Collections.Generic;
using Autodesk.ContentCatalog.SelroMex.Enums;

namespace Autodesk.ContentCatalog.SelroMex.Constants
{
    /// <summary>
    /// The error-report client key of each client type. The keys are placeholders: the real keys
    /// are not part of this source.
    /// </summary>
    public static class RaygunConstants
    {
        public static readonly Dictionary<RaygunClientType, string> RaygunClients = new Dictionary<RaygunClientType, string>
        {
            { RaygunClientType.BRARIRIACloud, "BRARIRIACloud-api-key" },
            { RaygunClientType.BRARIRIADesktop, "BRARIRIADesktop-api-key" },
            { RaygunClientType.BRARIRIACloudAlpha, "BRARIRIACloudAlpha-api-key" },
            { RaygunClientType.BRARIRIADesktopAlpha, "BRARIRIADesktopAlpha-api-key" },
            { RaygunClientType.Licensing, "Licensing-api-key" },
            { RaygunClientType.LicensingAlpha, "LicensingAlpha-api-key" },
            { RaygunClientType.DataCollectionConfig, "DataCollectionConfig-api-key" },
            { RaygunClientType.DataCollectionConfigDev, "DataCollectionConfigDev-api-key" },
            { RaygunClientType.DataCollectionConfigQa, "DataCollectionConfigQa-api-key" },
            { RaygunClientType.BRARIRIACloudStaging, "BRARIRIACloudStaging-api-key" },
            { RaygunClientType.BRARIRIADesktopStaging, "BRARIRIADesktopStaging-api-key" },
            { RaygunClientType.LicensingStaging, "LicensingStaging-api-key" }
        };
    }
}
