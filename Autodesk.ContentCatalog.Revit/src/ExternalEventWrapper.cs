/*
 * Wraps a Revit ExternalEvent and also serves as its factory. Create wraps a RevitCommon handler
 * in ExternalEventHandlerWrapper, registers it with Revit, and returns the resulting event wrapped
 * in a new instance. Dispose releases the event and clears the field, so a second Dispose does
 * nothing.
 */
using System;
using Autodesk.Revit.UI;
using Autodesk.ContentCatalog.RevitCommon;

namespace Autodesk.ContentCatalog.Revit
{
    public class ExternalEventWrapper: IDisposable, IExternalEvent, IStaticExternalEvent
    {
        private ExternalEvent _externalEvent;

        public ExternalEventWrapper(ExternalEvent externalEvent)
        {
            _externalEvent = externalEvent;
        }

        /// <summary>
        /// Leaves the event null, which is enough for calling Create but not for Raise or
        /// IsPending.
        /// </summary>
        public ExternalEventWrapper() : this(null) { }

        public Autodesk.ContentCatalog.RevitCommon.ExternalEventRequest Raise()
        {
            // The cast to ExternalEventRequest depends on both enums using the same numbers.
            return (Autodesk.ContentCatalog.RevitCommon.ExternalEventRequest)_externalEvent.Raise();
        }

        public bool IsPending => _externalEvent.IsPending;

        public void Dispose()
        {
            if (null != _externalEvent)
            {
                _externalEvent.Dispose();
                // Clearing the field makes a repeated Dispose call do nothing.
                _externalEvent = null;
            }
        }

        public ExternalEvent WrappedValue => _externalEvent;

        public IExternalEvent Create(Autodesk.ContentCatalog.RevitCommon.IExternalEventHandler handler)
        {
            // Doesn't use this instance's own event; each call registers a new event.
            return new ExternalEventWrapper(ExternalEvent.Create(new ExternalEventHandlerWrapper(handler)));
        }
    }
}
