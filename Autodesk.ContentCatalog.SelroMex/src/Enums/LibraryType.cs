namespace Autodesk.ContentCatalog.SelroMex.Enums
{
    /// <summary>
    /// An enum to represent the values of LibraryType
    /// </summary>
    public enum LibraryType
    {
        /// <summary>
        /// Unknown library type
        /// </summary>
        Unknown = 0,

        /// <summary>
        /// Company library type
        /// </summary>
        Company,

        /// <summary>
        /// Shared library type
        /// </summary>
        Shared,

        /// <summary>
        /// Public library type
        /// </summary>
        Public,

        /// <summary>
        /// Manufacturer content library type (shown with its owning company)
        /// </summary>
        MCM,

        /// <summary>
        /// Multi-company catalog library type (shown with its owning company)
        /// </summary>
        Multicat
    }
}
