/*
 * Wraps Revit's document-saved event arguments for the RevitCommon interface. It relies on the
 * post-document base class for its data and only guards Dispose against repeat calls.
 */
namespace Autodesk.ContentCatalog.Revit
{
    public class DocumentSavedEventArgsWrapper : RevitAPIPostDocEventArgsWrapper,
                                                  Autodesk.ContentCatalog.RevitCommon.IDocumentSavedEventArgs
    {
        private bool _disposed = false;

        /// <summary>
        /// Reads the base class's stored arguments as the saved type, or null if another type is
        /// stored.
        /// </summary>
        protected Autodesk.Revit.DB.Events.DocumentSavedEventArgs _documentSavedEventArgs
        {
            get => _revitAPIPostDocEventArgs as Autodesk.Revit.DB.Events.DocumentSavedEventArgs;
            set => _revitAPIPostDocEventArgs = value;
        }
        public DocumentSavedEventArgsWrapper(Autodesk.Revit.DB.Events.DocumentSavedEventArgs e)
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
