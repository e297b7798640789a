namespace Autodesk.ContentCatalog.RevitCommon
{
    /// <summary>
    /// This interface is the base interface to IRevitAPIPreEventArgs, IRevitAPIPostEventArgs with the IsCancelled method introduced. It is implemented by RevitAPIEventArgs.
    /// </summary>
    public interface IRevitAPIEventArgs
    {
        /// <summary>
        /// Returns whether the event was canceled. It is based on response for Pre- Revit events. It returns false always in case of Post-Revit events.             
        /// </summary>
        bool IsCancelled();
    }
}
