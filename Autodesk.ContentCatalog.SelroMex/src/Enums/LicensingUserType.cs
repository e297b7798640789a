using Autodesk.ContentCatalog.SelroMex.Util.CodeAttributes;

namespace Autodesk.ContentCatalog.SelroMex.Enums
{
    /// <summary>
    /// An enum to represent the values of UserType
    /// </summary>
    public enum LicensingUserType
    {
        /// <summary>
        /// Regular User aka Contributer
        /// </summary>
        [StringValue("Regular User")] RegularUser = 0,
        /// <summary>
        /// Company Administrator
        /// </summary>
        [StringValue("Company Administrator")] CompanyAdmin = 1,
        /// <summary>
        /// Licensing Administrator of Site
        /// </summary>
        [StringValue("Site Administrator")] SiteAdmin = 2,
        /// <summary>
        /// Used for invoicing & purchasing
        /// </summary>
        [StringValue("Accountant")] Accountant = 3,
        /// <summary>
        /// LIbrary Administrator
        /// </summary>
        [StringValue("Library Administrator")] LibraryAdmin = 4
    }
}
