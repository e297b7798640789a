/*
 * Wraps Revit API event arguments for the IRevitAPIEventArgs interface, reporting their
 * cancellation state and taking charge of disposing the wrapped arguments.
 */
using System;
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.Revit.DB.Events;

namespace Autodesk.ContentCatalog.Revit
{
    public class RevitAPIEventArgsWrapper : EventArgs, IRevitAPIEventArgs

    {
        protected Autodesk.Revit.DB.Events.RevitAPIEventArgs _revitAPIEventArgs;
        public RevitAPIEventArgsWrapper(Autodesk.Revit.DB.Events.RevitAPIEventArgs e)
        {
            _revitAPIEventArgs = e;
        }

        /// <summary>
        /// Guards Dispose so repeated calls release the wrapped arguments at most once.
        /// </summary>
        private bool _disposed = false;

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        public bool IsCancelled()
        {
            return _revitAPIEventArgs.IsCancelled();
        }

        public virtual bool Cancellable
        {
            get
            {
                return _revitAPIEventArgs.Cancellable;
            }
        }

        protected virtual void Dispose(bool disposing)
        {
            if (this._disposed)
            {
                return;
            }

            // Only the public Dispose, which passes true, disposes the wrapped Revit arguments; a
            // call with false just sets the flag.
            if (disposing)
            {
                _revitAPIEventArgs.Dispose();
            }
            this._disposed = true;
        }

   
    }
}
