namespace Autodesk.ContentCatalog.SelroMex.Enums
{
    /// <summary>
    /// Values are: Active, Inactive or Both
    /// </summary>
    public enum FileActivityStatus
    {
        /// <summary>
        /// Active value
        /// </summary>
        Active = 0,

        /// <summary>
        /// Inactive value
        /// </summary>
        Inactive = 1,

        /// <summary>
        /// Both Active and Inactive option
        /// </summary>
        Both = 2
    }
}
