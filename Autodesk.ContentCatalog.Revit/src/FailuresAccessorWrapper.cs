/*
 * Adapts Revit's FailuresAccessor to the shared IFailuresAccessor interface. Every member forwards
 * to the held accessor. Incoming interface arguments are downcast to the concrete wrappers
 * (FailureMessageAccessorWrapper, ElementIdWrapper, FailureHandlingOptionsWrapper) and unwrapped.
 * Results go out wrapped or enum-cast. Like the message-accessor wrapper, it owns its Revit object
 * and disposes it at most once, and each message it returns is a new disposable wrapper whose
 * disposal disposes the underlying Revit message accessor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;

namespace Autodesk.ContentCatalog.Revit
{
    public class FailuresAccessorWrapper : RevitCommon.IFailuresAccessor
    {
        /// <summary>
        /// Guards against disposing the Revit accessor more than once.
        /// </summary>
        private bool _disposed;
        protected FailuresAccessor _failuresAccessor { get; set; }

        public FailuresAccessorWrapper(FailuresAccessor fa)
        {
            _failuresAccessor = fa;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (_disposed)
            {
                return;
            }

            if (disposing)
            {
                // Only the explicit Dispose path releases the Revit accessor; a call with false
                // only sets the flag.
                _failuresAccessor.Dispose();
            }

            _disposed = true;
        }

        /// <summary>
        /// Lets other wrappers and callers reach the raw Revit accessor when they must call Revit
        /// directly.
        /// </summary>
        public FailuresAccessor WrappedValue
        {
            get
            {
                return _failuresAccessor;
            }
        }

        public bool CanCommitPendingTransaction()
        {
            return _failuresAccessor.CanCommitPendingTransaction();
        }

        public bool CanRollBackPendingTransaction()
        {
            return _failuresAccessor.CanRollBackPendingTransaction();
        }

        public RevitCommon.TransactionStatus CommitPendingTransaction()
        {
            // The Revit status is cast by numeric value, so RevitCommon.TransactionStatus must
            // keep matching values.
            return (RevitCommon.TransactionStatus)_failuresAccessor.CommitPendingTransaction();
        }

        public void DeleteAllWarnings()
        {
            _failuresAccessor.DeleteAllWarnings();
        }

        public void DeleteElements(IList<RevitCommon.IElementId> idsToDelete)
        {
            // Cast<ElementIdWrapper> throws InvalidCastException during ToList if any id comes
            // from another IElementId implementation; the list is built in full before Revit sees
            // it, so one bad id means no element is deleted.
            _failuresAccessor.DeleteElements(idsToDelete.Cast<ElementIdWrapper>().Select(x => x.WrappedValue).ToList());
        }

        public void DeleteWarning(RevitCommon.IFailureMessageAccessor failure)
        {
            // Only warnings created by this assembly's FailureMessageAccessorWrapper can be passed
            // in; other implementations fail the cast.
            _failuresAccessor.DeleteWarning(((FailureMessageAccessorWrapper)failure).WrappedValue);
        }

        public IList<RevitCommon.FailureResolutionType> GetAttemptedResolutionTypes(RevitCommon.IFailureMessageAccessor failure)
        {
            return _failuresAccessor.GetAttemptedResolutionTypes(((FailureMessageAccessorWrapper)failure).WrappedValue).Cast<RevitCommon.FailureResolutionType>().ToList();
        }

        public RevitCommon.IDocument GetDocument()
        {
            // Returns a new DocumentWrapper on each call, so two calls give distinct wrapper
            // objects for the same document.
            return new DocumentWrapper(_failuresAccessor.GetDocument());
        }

        public RevitCommon.IFailureHandlingOptions GetFailureHandlingOptions()
        {
            return new FailureHandlingOptionsWrapper(_failuresAccessor.GetFailureHandlingOptions());
        }

        public IList<RevitCommon.IFailureMessageAccessor> GetFailureMessages(RevitCommon.FailureSeverity severity)
        {
            // The severity is cast by numeric value into Revit's enum, and each matching message
            // is wrapped in a new FailureMessageAccessorWrapper that the caller may dispose.
            return _failuresAccessor.GetFailureMessages((FailureSeverity)severity).Select(x => new FailureMessageAccessorWrapper(x)).Cast<RevitCommon.IFailureMessageAccessor>().ToList();
        }

        /// <summary>
        /// Explicit interface implementation: this parameterless overload can only be called
        /// through an IFailuresAccessor reference, not through a FailuresAccessorWrapper variable.
        /// </summary>
        IList<RevitCommon.IFailureMessageAccessor> RevitCommon.IFailuresAccessor.GetFailureMessages()
        {
            return _failuresAccessor.GetFailureMessages().Select(x => new FailureMessageAccessorWrapper(x)).Cast<RevitCommon.IFailureMessageAccessor>().ToList();
        }

        public RevitCommon.FailureSeverity GetSeverity()
        {
            return (RevitCommon.FailureSeverity) _failuresAccessor.GetSeverity();
        }

        public string GetTransactionName()
        {
            return _failuresAccessor.GetTransactionName();
        }

        public bool IsActive()
        {
            return _failuresAccessor.IsActive();
        }

        public bool IsElementsDeletionPermitted(IList<RevitCommon.IElementId> idsToDelete, out string reason)
        {
            // The reason text is filled in by Revit and passed straight back to the caller through
            // the out parameter.
            return _failuresAccessor.IsElementsDeletionPermitted(idsToDelete.Cast<ElementIdWrapper>().Select(x => x.WrappedValue).ToList(), out reason);
        }

        public bool IsElementsDeletionPermitted()
        {
            return _failuresAccessor.IsElementsDeletionPermitted();
        }

        public bool IsElementsDeletionPermitted(IList<RevitCommon.IElementId> idsToDelete)
        {
            return _failuresAccessor.IsElementsDeletionPermitted(idsToDelete.Cast<ElementIdWrapper>().Select(x => x.WrappedValue).ToList());
        }

        public bool IsFailureResolutionPermitted()
        {
            return _failuresAccessor.IsFailureResolutionPermitted();
        }

        public bool IsFailureResolutionPermitted(RevitCommon.IFailureMessageAccessor failure)
        {
            return _failuresAccessor.IsFailureResolutionPermitted(((FailureMessageAccessorWrapper) failure).WrappedValue);
        }

        public bool IsFailureResolutionPermitted(RevitCommon.IFailureMessageAccessor failure, RevitCommon.FailureResolutionType resolutionType)
        {
            // Both the message and the resolution type are unwrapped or cast before Revit checks
            // whether that resolution may be applied.
            return _failuresAccessor.IsFailureResolutionPermitted(((FailureMessageAccessorWrapper) failure).WrappedValue, (FailureResolutionType)resolutionType);
        }

        public bool IsPending()
        {
            return _failuresAccessor.IsPending();
        }

        public bool IsTransactionBeingCommitted()
        {
            return _failuresAccessor.IsTransactionBeingCommitted();
        }

        public void JournalFailures(IList<RevitCommon.IFailureMessageAccessor> failures)
        {
            // Every item must be a FailureMessageAccessorWrapper; the full list is converted
            // before Revit is called.
            _failuresAccessor.JournalFailures(failures.Cast<FailureMessageAccessorWrapper>().Select(x => x.WrappedValue).ToList());
        }

        public void ResolveFailure(RevitCommon.IFailureMessageAccessor failure)
        {
            _failuresAccessor.ResolveFailure(((FailureMessageAccessorWrapper)failure).WrappedValue);
        }

        public void ResolveFailures(IList<RevitCommon.IFailureMessageAccessor> failures)
        {
            _failuresAccessor.ResolveFailures(failures.Cast<FailureMessageAccessorWrapper>().Select(x => x.WrappedValue).ToList());
        }

        public RevitCommon.TransactionStatus RollBackPendingTransaction()
        {
            return (RevitCommon.TransactionStatus)_failuresAccessor.RollBackPendingTransaction();
        }

        public void SetFailureHandlingOptions(RevitCommon.IFailureHandlingOptions options)
        {
            // The options must be the FailureHandlingOptionsWrapper produced by this assembly, as
            // returned by GetFailureHandlingOptions.
            _failuresAccessor.SetFailureHandlingOptions(((FailureHandlingOptionsWrapper)options).WrappedValue);
        }

        public void SetTransactionName(string transactionName)
        {
            _failuresAccessor.SetTransactionName(transactionName);
        }

        public bool IsValidObject
        {
            get { return _failuresAccessor.IsValidObject; }
        }
    }
}
