namespace Autodesk.ContentCatalog.RevitCommon
{
    /// <summary>
    /// An interface to a class designed to hold the event data
    /// </summary>
    /// <remarks>
    /// An interface to a class designed to hold the event data. This interface serves as the basis for interfaces that define arguments for additional Revit-defined events.
    /// </remarks>
    public interface IRevitEventArgs
    {
        /// <summary>
        ///     Get or set the value for cancellable events, will always return false for non-cancellable events.
        /// </summary>
        bool Cancel { get; set; }

        /// <summary>
        ///   Gets whether or not
        /// the event may be canceled by calls to IRevitEventArgs.
        /// </summary>
        ///
        bool Cancellable { get; }
    }
}
