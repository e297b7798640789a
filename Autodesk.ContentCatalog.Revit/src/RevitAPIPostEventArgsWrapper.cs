using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.Revit.DB.Events;
using RCVT = Autodesk.Revit.DB;

namespace Autodesk.ContentCatalog.Revit
{
    /// <summary>
    /// Class designed to wrap RevitAPIPostEventArgsWrapper event arguments
    /// </summary>
    public class RevitAPIPostEventArgsWrapper : RevitAPIEventArgsWrapper, IRevitAPIPostEventArgs
    {
        private bool _disposed;

        /// <summary>
        /// property to expose inner api value
        /// </summary>
        protected new RevitAPIPostEventArgs _revitAPIPostEventArgs
        {
            get
            {
                // Stored as the base type; the cast gives null if a non-post args object was
                // placed in the shared field.
                return _revitAPIEventArgs as RevitAPIPostEventArgs;
            }
            set
            {
                _revitAPIEventArgs = value;
            }
        }

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="e"></param>
        public RevitAPIPostEventArgsWrapper(RevitAPIPostEventArgs e) : base(e)
        { }

        /// <summary>
        /// Dispose
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Each level keeps its own flag, so every override in the chain runs once even when
            // Dispose is called repeatedly.
            if (_disposed)
                return;
            _disposed = true;
            base.Dispose(disposing);
        }

        /// <summary>
        /// property to expose inner api value
        /// </summary>
        public Autodesk.ContentCatalog.RevitCommon.RevitAPIEventStatus Status
        {
            get
            {
                // A direct enum cast keeps the numeric value, so the common RevitAPIEventStatus
                // members must match the Revit values one to one.
                return (Autodesk.ContentCatalog.RevitCommon.RevitAPIEventStatus)_revitAPIPostEventArgs.Status;
            }
        }
    }
}
