using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.Revit.DB.Events;
using RCVT = Autodesk.Revit.DB;

namespace Autodesk.ContentCatalog.Revit
{
    /// <summary>
    /// Class designed to wrap RevitAPIPreEventArgsWrapper event arguments
    /// </summary>
    public class RevitAPIPreEventArgsWrapper : RevitAPIEventArgsWrapper, IRevitAPIPreEventArgs
    {
        private bool _disposed;

        /// <summary>
        /// property to expose inner api value
        /// </summary>
        protected new RevitAPIPreEventArgs _revitAPIPreEventArgs
        {
            get
            {
                // The pre-event args share the field of RevitAPIEventArgsWrapper; the cast gives
                // null for other types.
                return _revitAPIEventArgs as RevitAPIPreEventArgs;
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
        public RevitAPIPreEventArgsWrapper(RevitAPIPreEventArgs e) : base(e)
        { }

        /// <summary>
        /// Dispose
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Prevents the base Dispose chain from running twice when Dispose is called
            // repeatedly.
            if (_disposed)
                return;
            _disposed = true;
            base.Dispose(disposing);
        }

        /// <summary>
        /// Cancel the inner api event
        /// </summary>
        public void Cancel()
        {
            // Forwards straight to the wrapped args; the wrapper keeps no cancellation state of
            // its own.
            _revitAPIPreEventArgs.Cancel();
        }
    }
}
