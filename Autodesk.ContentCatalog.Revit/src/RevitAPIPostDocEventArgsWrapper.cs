using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.Revit.DB.Events;
using RCVT = Autodesk.Revit.DB;

namespace Autodesk.ContentCatalog.Revit
{
    /// <summary>
    /// Class designed to wrap RevitAPIPostDocEventArgs event arguments
    /// </summary>
    public class RevitAPIPostDocEventArgsWrapper : RevitAPIPostEventArgsWrapper, IRevitAPIPostDocEventArgs
    {
        private bool _disposed;

        /// <summary>
        /// property to expose inner api value
        /// </summary>
        protected new RevitAPIPostDocEventArgs _revitAPIPostDocEventArgs
        {
            get
            {
                // The inner value lives in the base field; the "as" cast yields null when the
                // stored args are not a RevitAPIPostDocEventArgs, so Document would then throw.
                return _revitAPIPostEventArgs as RevitAPIPostDocEventArgs;
            }
            set
            {
                _revitAPIPostEventArgs = value;
            }
        }

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="e"></param>
        public RevitAPIPostDocEventArgsWrapper(RevitAPIPostDocEventArgs e) : base(e)
        { }

        /// <summary>
        /// Dispose
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The guard stops a repeated Dispose from running the base chain twice; the flag is
            // set before the base call.
            if (_disposed)
                return;
            _disposed = true;
            base.Dispose(disposing);
        }

        /// <summary>
        /// property to expose inner api value
        /// </summary>
        public IDocument Document
        {
            get
            {
                // Every read creates a new DocumentWrapper, so two reads give two distinct wrapper
                // objects over the same document.
                return new DocumentWrapper(_revitAPIPostDocEventArgs.Document);
            }
        }
    }
}
