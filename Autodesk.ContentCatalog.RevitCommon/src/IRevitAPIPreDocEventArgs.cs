using System;

namespace Autodesk.ContentCatalog.RevitCommon
{
    /// <summary>
    /// API-level pre-event arguments for a document; Cancel from the base interface applies here.
    /// </summary>
    public interface IRevitAPIPreDocEventArgs : IRevitAPIPreEventArgs, IRevitAPIEventArgs
    {
        /// <summary>
        /// Gets the document in which event is firing. This API method throws an ObjectDisposedException if the document being accessed has been externally closed. Clients implementing this event should expect the possibility of having the document is closed. The recommendation is to discard all references to the document once it has been closed. If the client creates a thread to perform execution, the client should also be prepared to dispose the thread and recall it. 
        /// </summary>
        IDocument Document { get; }
    }
}
