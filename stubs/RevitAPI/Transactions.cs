// Stand-in of the CAD host's API (RevitAPI.dll) for building and testing the add-in; not the host's code.
// Transactions (with an undo log, so a rollback restores the document), transaction groups and the
// failure processing that a commit runs.
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB.Events;

namespace Autodesk.Revit.DB
{
    public class Transaction : IDisposable
    {
        private readonly Document _document;
        private List<Action> _log;
        private FailureHandlingOptions _options = new FailureHandlingOptions();
        private TransactionStatus _status = TransactionStatus.Uninitialized;

        public Transaction(Document document, string name)
        {
            _document = document;
            Name = name;
        }

        public string Name { get; private set; }

        public void SetName(string name) => Name = name;
        public bool HasStarted() => _status == TransactionStatus.Started;
        public FailureHandlingOptions GetFailureHandlingOptions() => _options;
        public void SetFailureHandlingOptions(FailureHandlingOptions options) => _options = options;

        public TransactionStatus Start()
        {
            if (HasStarted())
            {
                throw new Exceptions.InvalidOperationException("The transaction has already been started.");
            }
            if (_document.IsReadOnly)
            {
                throw new Exceptions.InvalidOperationException("The document is read-only.");
            }
            if (_document.OpenTransaction != null)
            {
                throw new Exceptions.InvalidOperationException("Another transaction is open in this document.");
            }
            _log = new List<Action>();
            _document.UndoLogs.Push(_log);
            _document.OpenTransaction = this;
            _document.PendingFailures.Clear();
            _status = TransactionStatus.Started;
            return _status;
        }

        public TransactionStatus Commit() => Commit(_options);

        public TransactionStatus Commit(FailureHandlingOptions options)
        {
            if (!HasStarted())
            {
                throw new Exceptions.InvalidOperationException("The transaction has not been started.");
            }
            var result = FailureProcessing.Run(_document, this, options ?? _options);
            if (result == FailureProcessingResult.ProceedWithRollBack)
            {
                return RollBack();
            }
            End();
            var parent = _document.UndoLogs.Count > 0 ? _document.UndoLogs.Peek() : null;
            parent?.AddRange(_log);
            _status = TransactionStatus.Committed;
            _document.RaiseDocumentChanged(Name, UndoOperation.TransactionCommitted);
            return _status;
        }

        public TransactionStatus RollBack() => RollBack(_options);

        public TransactionStatus RollBack(FailureHandlingOptions options)
        {
            if (!HasStarted())
            {
                throw new Exceptions.InvalidOperationException("The transaction has not been started.");
            }
            End();
            Undo.Run(_log);
            _document.PendingFailures.Clear();
            _status = TransactionStatus.RolledBack;
            return _status;
        }

        private void End()
        {
            _document.UndoLogs.Pop();
            _document.OpenTransaction = null;
        }

        public void Dispose()
        {
            if (HasStarted())
            {
                RollBack();
            }
        }
    }

    internal static class Undo
    {
        public static void Run(List<Action> log)
        {
            for (var i = log.Count - 1; i >= 0; i--)
            {
                log[i]();
            }
            log.Clear();
        }
    }

    /// <summary>Groups transactions: a rollback of the group undoes every committed transaction in it.</summary>
    public class TransactionGroup : IDisposable
    {
        private readonly Document _document;
        private List<Action> _log;
        private TransactionStatus _status = TransactionStatus.Uninitialized;
        public TransactionGroup(Document document, string name) { _document = document; Name = name; }

        public string Name { get; private set; }
        public bool HasStarted() => _status == TransactionStatus.Started;

        public TransactionStatus Start()
        {
            if (_document.OpenTransaction != null)
            {
                throw new Exceptions.InvalidOperationException("A group cannot start inside a transaction.");
            }
            _log = new List<Action>();
            _document.UndoLogs.Push(_log);
            _document.GroupDepth++;
            return _status = TransactionStatus.Started;
        }

        private void End()
        {
            _document.UndoLogs.Pop();
            _document.GroupDepth--;
        }

        public TransactionStatus Commit()
        {
            if (!HasStarted()) throw new Exceptions.InvalidOperationException("The group has not been started.");
            End();
            if (_document.UndoLogs.Count > 0) _document.UndoLogs.Peek().AddRange(_log);
            return _status = TransactionStatus.Committed;
        }

        public TransactionStatus RollBack()
        {
            if (!HasStarted()) throw new Exceptions.InvalidOperationException("The group has not been started.");
            End();
            Undo.Run(_log);
            return _status = TransactionStatus.RolledBack;
        }

        public void Dispose() { if (HasStarted()) RollBack(); }
    }

    public partial class Document
    {
        internal Transaction OpenTransaction;
        internal int GroupDepth;
        internal readonly List<FailureMessage> PendingFailures = new List<FailureMessage>();

        internal void RaiseDocumentChanged(string transactionName, UndoOperation operation)
        {
            Application?.RaiseDocumentChanged(new DocumentChangedEventArgs(this, transactionName, operation));
        }
    }

    /// <summary>What a commit does with the failures posted in its transaction.</summary>
    internal static class FailureProcessing
    {
        public static FailureProcessingResult Run(Document document, Transaction transaction, FailureHandlingOptions options)
        {
            if (document.PendingFailures.Count == 0)
            {
                return FailureProcessingResult.Continue;
            }
            var accessor = new FailuresAccessor(document, transaction, options);
            var result = FailureProcessingResult.Continue;
            var preprocessor = options.GetFailuresPreprocessor();
            if (preprocessor != null)
            {
                result = preprocessor.PreprocessFailures(accessor);
            }
            if (result == FailureProcessingResult.Continue && document.Application != null)
            {
                var args = new FailuresProcessingEventArgs(accessor);
                document.Application.RaiseFailuresProcessing(args);
                result = args.GetProcessingResult();
            }
            if (result == FailureProcessingResult.Continue && document.PendingFailures.Count > 0 && ApplicationServices.Application.FailuresProcessor != null)
            {
                result = ApplicationServices.Application.FailuresProcessor.ProcessFailures(accessor);
            }
            if (result == FailureProcessingResult.Continue || result == FailureProcessingResult.ProceedWithCommit)
            {
                if (document.PendingFailures.Any(f => f.GetSeverity() >= FailureSeverity.Error))
                {
                    result = FailureProcessingResult.ProceedWithRollBack;
                }
            }
            if (result != FailureProcessingResult.ProceedWithRollBack)
            {
                document.Warnings.AddRange(document.PendingFailures.Where(f => f.GetSeverity() == FailureSeverity.Warning));
                document.PendingFailures.Clear();
            }
            accessor.End();
            return result;
        }
    }

    public class FailureHandlingOptions : IDisposable
    {
        /// <summary>
        /// The clear-after-rollback, delayed mini-warning and forced modal flags are only stored.
        /// The commit in this stub reads just the preprocessor, while the host acts on each of
        /// them.
        /// </summary>
        private bool _clearAfterRollback;
        private bool _delayedMiniWarnings;
        private bool _forcedModalHandling = true;
        private IFailuresPreprocessor _preprocessor;

        public bool IsValidObject => true;
        public bool GetClearAfterRollback() => _clearAfterRollback;
        public FailureHandlingOptions SetClearAfterRollback(bool value) { _clearAfterRollback = value; return this; }
        public bool GetDelayedMiniWarnings() => _delayedMiniWarnings;
        public FailureHandlingOptions SetDelayedMiniWarnings(bool value) { _delayedMiniWarnings = value; return this; }
        public bool GetForcedModalHandling() => _forcedModalHandling;
        public FailureHandlingOptions SetForcedModalHandling(bool value) { _forcedModalHandling = value; return this; }
        public IFailuresPreprocessor GetFailuresPreprocessor() => _preprocessor;
        public FailureHandlingOptions SetFailuresPreprocessor(IFailuresPreprocessor preprocessor) { _preprocessor = preprocessor; return this; }
        public void Dispose() { }
    }

    public interface IFailuresPreprocessor
    {
        FailureProcessingResult PreprocessFailures(FailuresAccessor failuresAccessor);
    }

    public interface IFailuresProcessor
    {
        FailureProcessingResult ProcessFailures(FailuresAccessor data);
    }

    public class FailureDefinitionId : GuidEnum
    {
        public FailureDefinitionId(Guid guid) : base(guid) { }
    }

    public class GuidEnum
    {
        public GuidEnum(Guid guid) { Guid = guid; }
        public Guid Guid { get; }
        public override bool Equals(object obj) => obj is GuidEnum other && other.Guid == Guid;
        public override int GetHashCode() => Guid.GetHashCode();
        public static bool operator ==(GuidEnum a, GuidEnum b) => ReferenceEquals(a, b) || (!(a is null) && a.Equals(b));
        public static bool operator !=(GuidEnum a, GuidEnum b) => !(a == b);
    }

    /// <summary>A failure kind that an add-in registers at start-up.</summary>
    public class FailureDefinition
    {
        private static readonly Dictionary<Guid, FailureDefinition> Registered = new Dictionary<Guid, FailureDefinition>();

        private FailureDefinition(FailureSeverity severity, string messageString)
        {
            Severity = severity;
            MessageString = messageString;
        }
        public FailureSeverity Severity { get; }
        public string MessageString { get; }
        public FailureResolutionType DefaultResolutionType { get; } = FailureResolutionType.Invalid;

        /// <summary>
        /// This stub allows registration at any time. The host accepts new failure definitions only
        /// while the application starts up.
        /// </summary>
        public static FailureDefinition CreateFailureDefinition(FailureDefinitionId id, FailureSeverity severity, string messageString)
        {
            if (Registered.ContainsKey(id.Guid))
            {
                throw new Exceptions.ArgumentException("A failure definition with this id is already registered.");
            }
            var definition = new FailureDefinition(severity, messageString);
            Registered[id.Guid] = definition;
            return definition;
        }

        internal static FailureDefinition Find(FailureDefinitionId id) => id != null && Registered.TryGetValue(id.Guid, out var d) ? d : null;
    }

    public abstract class FailureResolution : IDisposable
    {
        public FailureResolutionType ResolutionType { get; } = FailureResolutionType.Default;
        public void Dispose() { }
    }

    public class FailureMessage : IDisposable
    {
        private readonly List<ElementId> _failing = new List<ElementId>();
        private readonly List<ElementId> _additional = new List<ElementId>();
        private readonly List<FailureResolution> _resolutions = new List<FailureResolution>();

        public FailureMessage(FailureDefinitionId id) { Id = id; }

        private FailureDefinitionId Id { get; }
        public FailureDefinitionId GetFailureDefinitionId() => Id;
        public FailureSeverity GetSeverity() => FailureDefinition.Find(Id)?.Severity ?? FailureSeverity.Warning;
        public string GetDescriptionText() => FailureDefinition.Find(Id)?.MessageString ?? string.Empty;
        public string GetDefaultResolutionCaption() => FailureDefinition.Find(Id)?.DefaultResolutionType.ToString() ?? string.Empty;
        public ICollection<ElementId> GetFailingElements() => _failing.ToList();
        public ICollection<ElementId> GetAdditionalElements() => _additional.ToList();
        public FailureMessage SetFailingElement(ElementId id) { _failing.Clear(); _failing.Add(id); return this; }
        public FailureMessage SetFailingElements(ICollection<ElementId> ids) { _failing.Clear(); _failing.AddRange(ids); return this; }
        public FailureMessage SetAdditionalElement(ElementId id) { _additional.Clear(); _additional.Add(id); return this; }
        public FailureMessage SetAdditionalElements(ICollection<ElementId> ids) { _additional.Clear(); _additional.AddRange(ids); return this; }
        /// <summary>
        /// The type argument is ignored in this stub. Every resolution reports Default, so
        /// HasResolutionOfType only matches Default, while the host records the given type.
        /// </summary>
        public FailureMessage AddResolution(FailureResolutionType type, FailureResolution resolution) { _resolutions.Add(resolution); return this; }
        public bool HasResolutions() => _resolutions.Count > 0;
        public bool HasResolutionOfType(FailureResolutionType type) => _resolutions.Any(r => r.ResolutionType == type);
        internal IList<FailureResolution> Resolutions => _resolutions;
        public void Dispose() { }
    }

    public class FailureMessageAccessor : IDisposable
    {
        private readonly FailureMessage _message;
        private FailureResolutionType _current;

        internal FailureMessageAccessor(FailureMessage message)
        {
            _message = message;
            _current = FailureDefinition.Find(message.GetFailureDefinitionId())?.DefaultResolutionType ?? FailureResolutionType.Invalid;
        }

        internal FailureMessage Message => _message;
        public bool IsValidObject => true;
        public FailureDefinitionId GetFailureDefinitionId() => _message.GetFailureDefinitionId();
        public FailureSeverity GetSeverity() => _message.GetSeverity();
        public string GetDescriptionText() => _message.GetDescriptionText();
        public string GetDefaultResolutionCaption() => _message.GetDefaultResolutionCaption();
        public ICollection<ElementId> GetFailingElementIds() => _message.GetFailingElements();
        public ICollection<ElementId> GetAdditionalElementIds() => _message.GetAdditionalElements();
        public bool HasResolutions() => _message.HasResolutions();
        public bool HasResolutionOfType(FailureResolutionType type) => _message.HasResolutionOfType(type);
        public int GetNumberOfResolutions() => _message.Resolutions.Count;
        public FailureResolutionType GetCurrentResolutionType() => _current;
        public void SetCurrentResolutionType(FailureResolutionType type) => _current = type;
        public bool ShouldMergeWithMessage(FailureMessageAccessor other) => other.GetFailureDefinitionId() == GetFailureDefinitionId();
        public void Dispose() { }
    }

    /// <summary>Lets a preprocessor or the FailuresProcessing handler read, delete and resolve the posted failures.</summary>
    public class FailuresAccessor : IDisposable
    {
        private readonly Document _document;
        private readonly Transaction _transaction;
        private FailureHandlingOptions _options;
        private bool _active = true;
        private readonly List<FailureResolutionType> _attempted = new List<FailureResolutionType>();

        internal FailuresAccessor(Document document, Transaction transaction, FailureHandlingOptions options)
        {
            _document = document;
            _transaction = transaction;
            _options = options;
        }

        internal void End() => _active = false;

        public bool IsValidObject => _active;
        public bool IsActive() => _active;
        public bool IsPending() => _active;
        public bool IsTransactionBeingCommitted() => _active;
        public Document GetDocument() => _document;
        public string GetTransactionName() => _transaction.Name;
        public void SetTransactionName(string name) => _transaction.SetName(name);
        public FailureHandlingOptions GetFailureHandlingOptions() => _options;
        public void SetFailureHandlingOptions(FailureHandlingOptions options) => _options = options;
        public FailureSeverity GetSeverity() => _document.PendingFailures.Select(f => f.GetSeverity()).DefaultIfEmpty(FailureSeverity.None).Max();
        public IList<FailureMessageAccessor> GetFailureMessages() => _document.PendingFailures.Select(f => new FailureMessageAccessor(f)).ToList();
        public IList<FailureMessageAccessor> GetFailureMessages(FailureSeverity severity) => GetFailureMessages().Where(f => f.GetSeverity() == severity).ToList();
        /// <summary>
        /// This stub ignores the failure and returns the types attempted for all failures, whereas
        /// the host returns those tried on the given one.
        /// </summary>
        public IList<FailureResolutionType> GetAttemptedResolutionTypes(FailureMessageAccessor failure) => _attempted.ToList();
        public bool CanCommitPendingTransaction() => _active;
        public bool CanRollBackPendingTransaction() => _active;
        /// <summary>
        /// This stub commits nothing and only reports Committed, unlike the host, which commits the
        /// pending transaction.
        /// </summary>
        public TransactionStatus CommitPendingTransaction() => TransactionStatus.Committed;
        /// <summary>
        /// This stub only clears the posted failures and reports RolledBack. The running commit
        /// still ends as the returned processing result decides, whereas the host rolls the
        /// transaction back here.
        /// </summary>
        public TransactionStatus RollBackPendingTransaction() { _document.PendingFailures.Clear(); return TransactionStatus.RolledBack; }
        public void DeleteAllWarnings() => _document.PendingFailures.RemoveAll(f => f.GetSeverity() == FailureSeverity.Warning);
        public void DeleteWarning(FailureMessageAccessor failure) => _document.PendingFailures.Remove(failure.Message);
        public bool IsElementsDeletionPermitted() => true;
        public bool IsElementsDeletionPermitted(IList<ElementId> ids) => ids.All(id => _document.GetElement(id) != null);
        public bool IsElementsDeletionPermitted(IList<ElementId> ids, out string reason)
        {
            var ok = IsElementsDeletionPermitted(ids);
            reason = ok ? string.Empty : "An element is not in the document.";
            return ok;
        }
        public bool IsFailureResolutionPermitted() => _active;
        public bool IsFailureResolutionPermitted(FailureMessageAccessor failure) => failure.HasResolutions();
        public bool IsFailureResolutionPermitted(FailureMessageAccessor failure, FailureResolutionType type) => failure.HasResolutionOfType(type);

        public void DeleteElements(IList<ElementId> ids) => _document.Delete(ids.Where(id => _document.GetElement(id) != null).ToList());

        public void ResolveFailure(FailureMessageAccessor failure)
        {
            // This stub removes the message without applying any resolution to the model, while
            // the host resolves it with the current resolution type.
            _attempted.Add(failure.GetCurrentResolutionType());
            _document.PendingFailures.Remove(failure.Message);
        }

        public void ResolveFailures(IList<FailureMessageAccessor> failures)
        {
            foreach (var f in failures.ToList()) ResolveFailure(f);
        }

        /// <summary>
        /// This stub writes nothing, whereas the host records the failures in its journal.
        /// </summary>
        public void JournalFailures(IList<FailureMessageAccessor> failures) { }
        public void Dispose() { }
    }
}

namespace Autodesk.Revit.DB
{
    /// <summary>Failure kinds of the host that add-ins refer to; each is registered when first used.</summary>
    public static class BuiltInFailures
    {
        internal static FailureDefinitionId Define(string guid, FailureSeverity severity, string message)
        {
            var id = new FailureDefinitionId(new System.Guid(guid));
            if (FailureDefinition.Find(id) == null)
            {
                FailureDefinition.CreateFailureDefinition(id, severity, message);
            }
            return id;
        }

        public static class CopyPasteFailures
        {
            public static FailureDefinitionId CannotCopyDuplicates => Define("6a3f1d52-95c1-4a0f-8c0e-1b2d3e4f5a01", FailureSeverity.Warning, "Duplicate types were renamed or not copied.");
        }
    }
}
