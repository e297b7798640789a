namespace Autodesk.ContentCatalog.RevitToolbar.Utils
{
    /// <summary>
    /// Region the content library is reached in.
    /// </summary>
    public enum Region
    {
        US,
        EMEA,
        APAC
    }

    /// <summary>
    /// Deployment target the toolbar connects to.
    /// </summary>
    public enum ContentCatalogEnvironment
    {
        Production,
        Staging,
        QA
    }
}

namespace Autodesk.ContentCatalog.RevitToolbar.Utils
{
    public static class EnumExtensions
    {
        /// <summary>
        /// The region's name in the web API: "US", "EMEA", "AUS".
        /// </summary>
        public static string ToRegionString(this Region region)
        {
            return region == Region.APAC ? "AUS" : region.ToString();
        }

        /// <summary>
        /// The environment's short name, as the registry value "Environment" gives it: "PRD",
        /// "STG", "QA".
        /// </summary>
        public static string ToEnvironmentString(this ContentCatalogEnvironment environment)
        {
            switch (environment)
            {
                case ContentCatalogEnvironment.Staging:
                    return "STG";
                case ContentCatalogEnvironment.QA:
                    return "QA";
                default:
                    return "PRD";
            }
        }
    }
}
