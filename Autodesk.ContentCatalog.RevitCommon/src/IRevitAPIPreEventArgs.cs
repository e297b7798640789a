namespace Autodesk.ContentCatalog.RevitCommon
{
    /// <summary>
    /// This interface is inherited by RevitAPIPreEventArgs. The Cancel method is introduced.
    /// </summary>
    public interface IRevitAPIPreEventArgs : IRevitAPIEventArgs
    {
        /// <summary>
        /// Call this method to cancel the event at the Revit database level. This overrides any calls to IRevitEventArgs. It is available for cancelable UI and database events only. Doing so will prevent the actual event from firing.
        /// </summary>
        void Cancel();
    }
}
