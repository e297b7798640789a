namespace Autodesk.ContentCatalog.SelroMex.Enums
{
    /// <summary>
    /// Client types that we report Exceptions from
    /// </summary>
    public enum RaygunClientType
    {
        /// <summary>
        /// Client type that we report Exceptions from BRARIRIA Cloud
        /// </summary>
        BRARIRIACloud = 0,

        /// <summary>
        /// Client type that we report Exceptions from BRARIRIA Desktop
        /// </summary>
        BRARIRIADesktop,

        /// <summary>
        /// Client type that we report Exceptions from BRARIRIA Cloud Alpha
        /// </summary>
        BRARIRIACloudAlpha,

        /// <summary>
        /// Client type that we report Exceptions from BRARIRIA Desktop Alpha
        /// </summary>
        BRARIRIADesktopAlpha,

        /// <summary>
        /// Client type that we report Exceptions from Licensing Admin
        /// </summary>
        Licensing,

        /// <summary>
        /// Client type that we report Exceptions from Licensing Admin Alpha
        /// </summary>
        LicensingAlpha,

        /// <summary>
        /// These members take implicit values that continue from LicensingAlpha (5), so
        /// DataCollectionConfig is 6 and LicensingStaging is 11. Inserting or reordering a member
        /// here renumbers every member after it. Add new client types at the end.
        /// </summary>
        DataCollectionConfig,

        DataCollectionConfigDev,

        DataCollectionConfigQa,

        /// <summary>
        /// The staging members are placed after the data collection ones, not beside their base
        /// clients, so their values run 9 to 11.
        /// </summary>
        BRARIRIACloudStaging,

        BRARIRIADesktopStaging,

        LicensingStaging

    }
}
