/*
 * Presents Revit's document-changed event data through IDocumentChangedEventArgs, reading the
 * Revit arguments kept in the base class and turning Revit ids and documents into wrapper objects.
 */
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.ContentCatalog.RevitCommon.Enums;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.ContentCatalog.Revit
{
    public class DocumentChangedEventArgsWrapper : RevitAPIEventArgsWrapper,
                                                    IDocumentChangedEventArgs
    {
        private bool _disposed = false;

        /// <summary>
        /// Views the base class's stored arguments as the document-changed type; the as yields null
        /// if another kind is stored.
        /// </summary>
        protected Autodesk.Revit.DB.Events.DocumentChangedEventArgs _documentChangedEventArgs
        {
            get => _revitAPIEventArgs as Autodesk.Revit.DB.Events.DocumentChangedEventArgs;
            set => _revitAPIEventArgs = value;
        }
        public DocumentChangedEventArgsWrapper(Autodesk.Revit.DB.Events.DocumentChangedEventArgs e)
            : base(e)
        { }

        public UndoOperation Operation => (UndoOperation)_documentChangedEventArgs.Operation;
        /// <summary>
        /// Each call builds a new list with one ElementIdWrapper per id, so changing the list
        /// leaves Revit's collection untouched.
        /// </summary>
        public ICollection<IElementId> GetAddedElementIds() => _documentChangedEventArgs.GetAddedElementIds().Select(eid => new ElementIdWrapper(eid) as IElementId).ToList();
        public ICollection<IElementId> GetDeletedElementIds() => _documentChangedEventArgs.GetDeletedElementIds().Select(eid => new ElementIdWrapper(eid) as IElementId).ToList();
        public IDocument GetDocument() => new DocumentWrapper(_documentChangedEventArgs.GetDocument());
        public ICollection<IElementId> GetModifiedElementIds() => _documentChangedEventArgs.GetModifiedElementIds().Select(eid => new ElementIdWrapper(eid) as IElementId).ToList();
        /// <summary>
        /// Returned as Revit gives it, without wrapping.
        /// </summary>
        public IList<string> GetTransactionNames() => _documentChangedEventArgs.GetTransactionNames();

        protected override void Dispose(bool disposing)
        {
            // Repeat Dispose calls return here, so base.Dispose runs at most once through this
            // class.
            if (_disposed) { return; }

            _disposed = true;
            base.Dispose(disposing);
        }
    }
}
