namespace Autodesk.ContentCatalog.RevitCommon
{
    /// <summary>
    /// An interface to a class designed to hold the event data
    /// </summary>
    public interface IPreDocEventArgs : IPreEventArgs, IRevitEventArgs
    {
        /// <summary>
        /// Gets the document whose event is firing.
        /// </summary>
        IDocument Document { get; }
    }
}
