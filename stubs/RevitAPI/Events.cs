// Stand-in of the CAD host's API (RevitAPI.dll) for building and testing the add-in; not the host's code.
// Event arguments of the application and document events.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB.Events
{
    public enum RevitAPIEventStatus { Failed = -1, Succeeded = 0, Cancelled = 1 }

    public abstract class RevitEventArgs : EventArgs, IDisposable
    {
        private bool _cancelled;
        protected RevitEventArgs(bool cancellable) { Cancellable = cancellable; }
        public bool Cancellable { get; }
        public bool IsValidObject => true;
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

        public new void Cancel() => base.Cancel = true;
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
        public DocumentOpeningEventArgs(string pathName, DocumentType documentType) : base(true) { PathName = pathName; DocumentType = documentType; }
        public string PathName { get; }
        public DocumentType DocumentType { get; }
    }

    public class DocumentOpenedEventArgs : RevitAPIPostDocEventArgs
    {
        public DocumentOpenedEventArgs(Document document, RevitAPIEventStatus status) : base(document, status) { }
    }

    public class DocumentClosingEventArgs : RevitAPIPreDocEventArgs
    {
        public DocumentClosingEventArgs(Document document) : base(document, true) { DocumentId = document.GetHashCode(); }
        public int DocumentId { get; }
    }

    public class DocumentClosedEventArgs : RevitAPIPostEventArgs
    {
        public DocumentClosedEventArgs(int documentId, RevitAPIEventStatus status) : base(status) { DocumentId = documentId; }
        public int DocumentId { get; }
    }

    public class DocumentCreatingEventArgs : RevitAPIPreEventArgs
    {
        public DocumentCreatingEventArgs(DocumentType documentType, string template) : base(true) { DocumentType = documentType; Template = template; }
        public DocumentType DocumentType { get; }
        public string Template { get; }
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

    public class DocumentSavingAsEventArgs : RevitAPIPreDocEventArgs
    {
        public DocumentSavingAsEventArgs(Document document, string pathName) : base(document, true) { PathName = pathName; }
        public string PathName { get; }
        public bool IsSavingAsMasterFile => false;
    }

    public class DocumentSavedAsEventArgs : RevitAPIPostDocEventArgs
    {
        public DocumentSavedAsEventArgs(Document document, string originalPath, RevitAPIEventStatus status) : base(document, status) { OriginalPath = originalPath; }
        public string OriginalPath { get; }
    }

    public class DocumentSynchronizingWithCentralEventArgs : RevitAPIPreDocEventArgs
    {
        public DocumentSynchronizingWithCentralEventArgs(Document document, string comments) : base(document, true) { Comments = comments; }
        public string Comments { get; }
        public SynchronizeWithCentralOptions Options { get; } = new SynchronizeWithCentralOptions();
        public string Location => Document.CentralPath;
    }

    public class DocumentSynchronizedWithCentralEventArgs : RevitAPIPostDocEventArgs
    {
        public DocumentSynchronizedWithCentralEventArgs(Document document, RevitAPIEventStatus status) : base(document, status) { }
    }

    public class FileImportedEventArgs : RevitAPIPostDocEventArgs
    {
        public FileImportedEventArgs(Document document, string path) : base(document, RevitAPIEventStatus.Succeeded) { Path = path; }
        public string Path { get; }
        public string Format => System.IO.Path.GetExtension(Path);
        public ElementId ImportedInstanceId => ElementId.InvalidElementId;
    }

    public class ProgressChangedEventArgs : RevitAPISingleEventArgs
    {
        public ProgressChangedEventArgs(string caption, int position, int upperRange) { Caption = caption; Position = position; UpperRange = upperRange; }
        public string Caption { get; }
        public int Position { get; }
        public int UpperRange { get; }
        public int LowerRange => 0;
        public ProgressStage Stage => Position >= UpperRange ? ProgressStage.Finished : ProgressStage.PositionChanged;
        public void Cancel() { }
    }

    public enum ProgressStage { Started = 0, RangeChanged = 1, PositionChanged = 2, UserCancelled = 3, CaptionChanged = 4, Finished = 5, Unchanged = 6 }

    public enum DocumentType { Project = 0, Family = 1, Template = 2, FamilyTemplate = 3, BuildingComponent = 4, IFC = 5, Other = 6 }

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
