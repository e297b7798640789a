namespace Autodesk.ContentCatalog.RevitCommon
{
    /// <summary>
    /// Document-level post-event arguments, combining the post-event status with the cancellable
    /// event base.
    /// </summary>
    public interface IPostDocEventArgs : IPostEventArgs, IRevitEventArgs
    {
        /// <summary>
        ///     Gets the document whose event is firing.
        /// </summary>
        IDocument Document { get; }   
    }
}
