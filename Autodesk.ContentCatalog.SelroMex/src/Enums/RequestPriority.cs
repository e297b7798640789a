namespace Autodesk.ContentCatalog.SelroMex.Enums
{
    /// <summary>
    /// Content Request Priority
    /// </summary>
    public enum RequestPriority
    {
        /// <summary>
        /// High Priority
        /// </summary>
        High = 1,

        /// <summary>
        /// Medium Priority
        /// </summary>
        Medium = 2,

        /// <summary>
        /// Low Priority
        /// </summary>
        Low = 3
    }
}
