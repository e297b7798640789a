/*
 * Wraps Revit's document-opened event arguments for the RevitCommon interface. It relies on the
 * post-document base class for its data and only guards Dispose against repeat calls.
 */
namespace Autodesk.ContentCatalog.Revit
{
    public class DocumentOpenedEventArgsWrapper : RevitAPIPostDocEventArgsWrapper,
                                                  Autodesk.ContentCatalog.RevitCommon.IDocumentOpenedEventArgs
    {
        private bool _disposed = false;

        /// <summary>
        /// Reads the base class's stored arguments as the opened type, or null if another type is
        /// stored.
        /// </summary>
        protected Autodesk.Revit.DB.Events.DocumentOpenedEventArgs _documentOpenedEventArgs
        {
            get => _revitAPIPostDocEventArgs as Autodesk.Revit.DB.Events.DocumentOpenedEventArgs;
            set => _revitAPIPostDocEventArgs = value;
        }
        public DocumentOpenedEventArgsWrapper(Autodesk.Revit.DB.Events.DocumentOpenedEventArgs e)
            :base(e)
        { }

        protected override void Dispose(bool disposing)
        {
            if (_disposed) { return; }

            _disposed = true;
            base.Dispose(disposing);
        }
    }
}
