namespace Autodesk.ContentCatalog.RevitCommon
{
    /// <summary>
    /// API-level post-event arguments, whose status is independent of any pre-event response.
    /// </summary>
    public interface IRevitAPIPostEventArgs : IRevitAPIEventArgs
    {
        /// <summary>
        /// Gets the result of the event. Status is based on if the event succeeded or failed; it is not based on response to any Pre-Revit events.
        /// </summary>
        RevitAPIEventStatus Status { get; }
    }
}
