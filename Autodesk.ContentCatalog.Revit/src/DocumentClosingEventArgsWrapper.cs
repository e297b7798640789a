/*
 * Wraps Revit's document-closing event arguments for the RevitCommon interface, reading them
 * through the pre-document base class and exposing the id of the closing document.
 */
namespace Autodesk.ContentCatalog.Revit
{
    public class DocumentClosingEventArgsWrapper : RevitAPIPreDocEventArgsWrapper,
                                                   Autodesk.ContentCatalog.RevitCommon.IDocumentClosingEventArgs
    {
        private bool _disposed = false;

        /// <summary>
        /// Casts the base class's stored arguments to the closing type, giving null for any other
        /// type.
        /// </summary>
        protected Autodesk.Revit.DB.Events.DocumentClosingEventArgs _documentClosingEventArgs
        {
            get => _revitAPIPreDocEventArgs as Autodesk.Revit.DB.Events.DocumentClosingEventArgs;
            set => _revitAPIPreDocEventArgs = value;
        }
        public DocumentClosingEventArgsWrapper(Autodesk.Revit.DB.Events.DocumentClosingEventArgs e)
            :base(e)
        { }

        protected override void Dispose(bool disposing)
        {
            // Stops repeat disposal, so base.Dispose is reached only once through this class.
            if (_disposed) { return; }

            _disposed = true;
            base.Dispose(disposing);
        }

        /// <summary>
        /// Document Id of the document that is being closed.
        /// </summary>
        public int DocumentId => _documentClosingEventArgs.DocumentId;
    }
}
