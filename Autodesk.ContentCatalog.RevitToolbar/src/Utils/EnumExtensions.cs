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
