// Stand-in of the CAD host's API (RevitAPI.dll) for building and testing the add-in; not the host's code.
// Event arguments of the application and document events.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB.Events
{
    public enum RevitAPIEventStatus { Succeeded = 0 }

    public abstract class RevitEventArgs : EventArgs, IDisposable
    {
        private bool _cancelled;
        protected RevitEventArgs(bool cancellable) { Cancellable = cancellable; }
        public bool Cancellable { get; }
        public bool IsCancelled() => _cancelled;

        public bool Cancel
        {
            get => _cancelled;
            set
            {
                if (value && !Cancellable)
                {
                    throw new Exceptions.InvalidOperationException("This event cannot be cancelled.");
                }
                _cancelled = value;
            }
        }

        public void Dispose() { }
    }

    public abstract class RevitAPIEventArgs : RevitEventArgs
    {
        protected RevitAPIEventArgs(bool cancellable) : base(cancellable) { }
    }

    public abstract class RevitAPIPreEventArgs : RevitAPIEventArgs
    {
        protected RevitAPIPreEventArgs(bool cancellable) : base(cancellable) { }

        public new void Cancel() => base.Cancel = true;
    }

    public abstract class RevitAPIPostEventArgs : RevitAPIEventArgs
    {
        protected RevitAPIPostEventArgs(RevitAPIEventStatus status) : base(false) { Status = status; }
        public RevitAPIEventStatus Status { get; }
    }

    public abstract class RevitAPIPreDocEventArgs : RevitAPIPreEventArgs
    {
        protected RevitAPIPreDocEventArgs(Document document, bool cancellable) : base(cancellable) { Document = document; }
        public Document Document { get; }
    }

    public abstract class RevitAPIPostDocEventArgs : RevitAPIPostEventArgs
    {
        protected RevitAPIPostDocEventArgs(Document document, RevitAPIEventStatus status) : base(status) { Document = document; }
        public Document Document { get; }
    }

    public abstract class RevitAPISingleEventArgs : RevitAPIEventArgs
    {
        protected RevitAPISingleEventArgs() : base(false) { }
    }

    public abstract class PreEventArgs : RevitEventArgs
    {
        protected PreEventArgs(bool cancellable) : base(cancellable) { }
    }

    public abstract class PostEventArgs : RevitEventArgs
    {
        protected PostEventArgs(RevitAPIEventStatus status) : base(false) { Status = status; }
        public RevitAPIEventStatus Status { get; }
    }

    public abstract class PreDocEventArgs : PreEventArgs
    {
        protected PreDocEventArgs(Document document, bool cancellable) : base(cancellable) { Document = document; }
        public Document Document { get; }
    }

    public abstract class PostDocEventArgs : PostEventArgs
    {
        protected PostDocEventArgs(Document document, RevitAPIEventStatus status) : base(status) { Document = document; }
        public Document Document { get; }
    }

    public class ApplicationInitializedEventArgs : RevitAPISingleEventArgs
    {
    }

    public class DocumentOpeningEventArgs : RevitAPIPreEventArgs
    {
        public DocumentOpeningEventArgs() : base(true) { }
    }

    public class DocumentOpenedEventArgs : RevitAPIPostDocEventArgs
    {
        public DocumentOpenedEventArgs(Document document, RevitAPIEventStatus status) : base(document, status) { }
    }

    public class DocumentClosingEventArgs : RevitAPIPreDocEventArgs
    {
        /// <summary>
        /// The host also gives DocumentClosedEventArgs a DocumentId matching this one; the stub's
        /// closed arguments carry none, so the two events cannot be paired.
        /// </summary>
        public DocumentClosingEventArgs(Document document) : base(document, true) { DocumentId = document.GetHashCode(); }
        public int DocumentId { get; }
    }

    public class DocumentClosedEventArgs : RevitAPIPostEventArgs
    {
        public DocumentClosedEventArgs(RevitAPIEventStatus status) : base(status) { }
    }

    public class DocumentCreatingEventArgs : RevitAPIPreEventArgs
    {
        public DocumentCreatingEventArgs() : base(true) { }
    }

    public class DocumentCreatedEventArgs : RevitAPIPostDocEventArgs
    {
        public DocumentCreatedEventArgs(Document document, RevitAPIEventStatus status) : base(document, status) { }
    }

    public class DocumentSavingEventArgs : RevitAPIPreDocEventArgs
    {
        public DocumentSavingEventArgs(Document document) : base(document, true) { }
    }

    public class DocumentSavedEventArgs : RevitAPIPostDocEventArgs
    {
        public DocumentSavedEventArgs(Document document, RevitAPIEventStatus status) : base(document, status) { }
    }

    public class DocumentSynchronizingWithCentralEventArgs : RevitAPIPreDocEventArgs
    {
        public DocumentSynchronizingWithCentralEventArgs(Document document) : base(document, true) { }
    }

    public class DocumentSynchronizedWithCentralEventArgs : RevitAPIPostDocEventArgs
    {
        public DocumentSynchronizedWithCentralEventArgs(Document document, RevitAPIEventStatus status) : base(document, status) { }
    }

    public class FileImportedEventArgs : RevitAPIPostDocEventArgs
    {
        public FileImportedEventArgs(Document document) : base(document, RevitAPIEventStatus.Succeeded) { }
    }

    public class ProgressChangedEventArgs : RevitAPISingleEventArgs
    {
        /// <summary>
        /// The host's Cancel requests that the running operation stop; here it does nothing.
        /// </summary>
        public void Cancel() { }
    }

    public class DocumentChangedEventArgs : RevitAPISingleEventArgs
    {
        private readonly Document _document;
        private readonly string _transactionName;

        public DocumentChangedEventArgs(Document document, string transactionName, UndoOperation operation)
        {
            _document = document;
            _transactionName = transactionName;
            Operation = operation;
        }

        public UndoOperation Operation { get; }
        public Document GetDocument() => _document;
        public IList<string> GetTransactionNames() => new List<string> { _transactionName };
        /// <summary>
        /// The host reports the elements the transaction added, deleted or modified; these three
        /// getters always return new empty lists.
        /// </summary>
        public ICollection<ElementId> GetAddedElementIds() => new List<ElementId>();
        public ICollection<ElementId> GetDeletedElementIds() => new List<ElementId>();
        public ICollection<ElementId> GetModifiedElementIds() => new List<ElementId>();
    }

    public class FailuresProcessingEventArgs : RevitAPIPreEventArgs
    {
        private readonly FailuresAccessor _accessor;
        private FailureProcessingResult _result = FailureProcessingResult.Continue;

        public FailuresProcessingEventArgs(FailuresAccessor accessor) : base(false) { _accessor = accessor; }

        public FailuresAccessor GetFailuresAccessor() => _accessor;
        public FailureProcessingResult GetProcessingResult() => _result;
        public void SetProcessingResult(FailureProcessingResult result) => _result = result;
    }
}
