using Autodesk.ContentCatalog.SelroMex.Util.CodeAttributes;

namespace Autodesk.ContentCatalog.SelroMex.Enums.Licensing
{
    /// <summary>
    /// The different types of BRARIRIA licenses that we provide
    /// </summary>
    public enum LicenseType
    {
        /// <summary>
        /// The BRARIRIA trial license for non licensed customers.
        /// </summary>
        [StringValue("Brariria Trial")]
        Trial = 1,
        /// <summary>
        /// The standard BRARIRIA license.
        /// </summary>
        [StringValue("Brariria")]
        Brariria = 2,
        /// <summary>
        /// The BRARIRIA enterprise license
        /// </summary>
        [StringValue("Brariria Enterprise")]
        Enterprise = 3,
    }
}
