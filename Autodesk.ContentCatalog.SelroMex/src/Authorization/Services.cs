namespace Autodesk.ContentCatalog.SelroMex.Authorization
{
    /// <summary>
    /// IAM Services
    /// </summary>
    public sealed class Services
    {
        /// <summary>
        /// Authorize
        /// </summary>
        public const string Authorize = "authorize";

        /// <summary>
        /// Licensing
        /// </summary>
        public const string Licensing = "licensing";
    }
}
