using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.Revit.DB.Events;
using RCVT = Autodesk.Revit.DB;

namespace Autodesk.ContentCatalog.Revit
{
    /// <summary>
    /// Class designed to wrap RevitAPIPreDocEventArgs event arguments
    /// </summary>
    public class RevitAPIPreDocEventArgsWrapper : RevitAPIPreEventArgsWrapper, IRevitAPIPreDocEventArgs
    {
        private bool _disposed;

        /// <summary>
        /// property to expose inner api value
        /// </summary>
        protected new RevitAPIPreDocEventArgs _revitAPIPreDocEventArgs
        {
            get
            {
                // Reads the field declared by the pre-event base; the cast gives null for any
                // other args type.
                return _revitAPIPreEventArgs as RevitAPIPreDocEventArgs;
            }
            set
            {
                _revitAPIPreEventArgs = value;
            }
        }

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="e"></param>
        public RevitAPIPreDocEventArgsWrapper(RevitAPIPreDocEventArgs e) : base(e)
        { }

        /// <summary>
        /// Dispose
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Marks this level disposed before delegating, so later calls return at once.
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
                // A fresh wrapper is built on each access, and no null check is made on the inner
                // document.
                return new DocumentWrapper(_revitAPIPreDocEventArgs.Document);
            }
        }
    }
}
