/*
 * Adapts a RevitCommon external event handler so that Revit can invoke it, wrapping the
 * UIApplication it passes before forwarding.
 */
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.Revit.UI;

namespace Autodesk.ContentCatalog.Revit
{
    public class ExternalEventHandlerWrapper: Autodesk.Revit.UI.IExternalEventHandler
    {
        private Autodesk.ContentCatalog.RevitCommon.IExternalEventHandler _handler;

        public ExternalEventHandlerWrapper(Autodesk.ContentCatalog.RevitCommon.IExternalEventHandler handler)
        {
            _handler = handler;
        }

        public void Execute(UIApplication app)
        {
            // Revit calls this, and the handler receives a new UIApplicationWrapper built for each
            // call.
            _handler.Execute(new UIApplicationWrapper(app));
        }

        public string GetName()
        {
            return _handler.GetName();
        }
    }
}
