namespace Autodesk.ContentCatalog.SelroMex.Enums
{
    /// <summary>
    /// An enum to represent the MessageType
    /// </summary>
    public enum MessageType
    {
        /// <summary>
        /// enum Error
        /// </summary>
        Error,
        /// <summary>
        /// enum Information
        /// </summary>
        Information,
        /// <summary>
        /// enum Warning
        /// </summary>
        Warning,
        /// <summary>
        /// enum Success
        /// </summary>
        Success,
        /// <summary>
        /// enum Question
        /// </summary>
        Question
    }
}
