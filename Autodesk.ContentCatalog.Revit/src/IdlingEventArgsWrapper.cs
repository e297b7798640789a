/*
 * Exposes Revit's idling event arguments through IIdlingEventArgs, keeping the instance in the
 * base pre-event field and casting it back when the delay request is forwarded.
 */
using Autodesk.ContentCatalog.RevitCommon;
using Enums = Autodesk.ContentCatalog.RevitCommon.Enums;

namespace Autodesk.ContentCatalog.Revit
{
    /// <inheritdoc cref="Autodesk.Revit.UI.Events.IdlingEventArgs"/>
    public class IdlingEventArgsWrapper : RevitAPIPreEventArgsWrapper, IIdlingEventArgs
    {
        private bool _disposed;

        protected Autodesk.Revit.UI.Events.IdlingEventArgs _idlingEventArgs
        {
            get
            {
                return _revitAPIPreEventArgs as Autodesk.Revit.UI.Events.IdlingEventArgs;
            }
            set
            {
                _revitAPIPreEventArgs = value;
            }
        }

        /// <inheritdoc cref="Autodesk.Revit.UI.Events.IdlingEventArgs"/>
        public IdlingEventArgsWrapper(Autodesk.Revit.UI.Events.IdlingEventArgs e) : base(e)
        {
        }

        /// <summary>
        /// The flag makes repeat calls return at once, so this override passes disposal on to the
        /// base class only the first time.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if(_disposed)
            {
            return;
            }
            _disposed = true;
            base.Dispose(disposing);
        }

        /// <inheritdoc cref="Autodesk.Revit.UI.Events.IdlingEventArgs.SetRaiseWithoutDelay"/>
        public void SetRaiseWithoutDelay()
        {
            // Fails with a null reference if the base field holds something other than
            // IdlingEventArgs.
            _idlingEventArgs.SetRaiseWithoutDelay();
        }
    }
}
