using System;
using System.Linq;

namespace Autodesk.ContentCatalog.Revit
{
    /// <summary>
    /// Builds the host's typed handler for a wrapper event from the targets and methods of the
    /// caller's handler, so that an equal handler given to remove (a second method group of the same
    /// method, or the same handler through another wrapper) removes the one that was added.
    /// </summary>
    internal static class HostEventHandler
    {
        internal static EventHandler<T> From<T>(EventHandler<EventArgs> handler) where T : EventArgs =>
            (EventHandler<T>)Delegate.Combine(handler.GetInvocationList()
                .Select(d => Delegate.CreateDelegate(typeof(EventHandler<T>), d.Target, d.Method)).ToArray());
    }
}
