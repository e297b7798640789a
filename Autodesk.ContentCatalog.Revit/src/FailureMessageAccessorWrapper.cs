/*
 * Adapts a Revit FailureMessageAccessor to the shared RevitCommon interface, so code outside the
 * Revit assembly can read a failure's severity, text, element ids and resolutions. Every call
 * forwards to the held accessor. Enum values cross the boundary by numeric cast, and element id
 * collections come back as new lists of ElementIdWrapper. The wrapper owns the accessor: disposing
 * the wrapper disposes the Revit object once. WrappedValue hands the raw accessor to other
 * wrappers that must pass it back to Revit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;

namespace Autodesk.ContentCatalog.Revit
{
    public class FailureMessageAccessorWrapper : RevitCommon.IFailureMessageAccessor
    {
        /// <summary>
        /// Set after the first dispose so that later Dispose calls return early instead of
        /// disposing the Revit accessor twice.
        /// </summary>
        private bool _disposed;
        protected FailureMessageAccessor _failureMessageAccessor { get; set; }

        public FailureMessageAccessorWrapper(FailureMessageAccessor fma)
        {
            _failureMessageAccessor = fma;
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

            // The Revit accessor is released only on the explicit Dispose path; a call with false
            // just marks the wrapper as disposed.
            if (disposing)
            {
                _failureMessageAccessor.Dispose();
            }

            _disposed = true;
        }

        /// <summary>
        /// Exposes the raw accessor so other wrappers, such as FailuresAccessorWrapper, can unwrap
        /// it before handing it to Revit.
        /// </summary>
        public FailureMessageAccessor WrappedValue
        {
            get
            {
                return _failureMessageAccessor;
            }
        }

        public RevitCommon.FailureSeverity GetSeverity()
        {
            // The cast maps by underlying integer, so RevitCommon.FailureSeverity must keep the
            // same numeric values as Revit's enum; a mismatch yields a wrong or unnamed value
            // rather than an error.
            return (RevitCommon.FailureSeverity) _failureMessageAccessor.GetSeverity();
        }

        public string GetDescriptionText()
        {
            return _failureMessageAccessor.GetDescriptionText();
        }

        public bool HasResolutions()
        {
            return _failureMessageAccessor.HasResolutions();
        }

        public bool HasResolutionOfType(RevitCommon.FailureResolutionType type)
        {
            return _failureMessageAccessor.HasResolutionOfType((FailureResolutionType) type);
        }

        public string GetDefaultResolutionCaption()
        {
            return _failureMessageAccessor.GetDefaultResolutionCaption();
        }

        /// <summary>
        /// Each call builds a fresh list with one wrapper for every Revit ElementId, so changing
        /// the returned list does not affect Revit.
        /// </summary>
        public ICollection<RevitCommon.IElementId> GetFailingElementIds()
        {
            return _failureMessageAccessor.GetFailingElementIds().Select(x => new ElementIdWrapper(x)).Cast<RevitCommon.IElementId>().ToList();
        }

        public int GetNumberOfResolutions()
        {
            return _failureMessageAccessor.GetNumberOfResolutions();
        }

        public ICollection<RevitCommon.IElementId> GetAdditionalElementIds()
        {
            return _failureMessageAccessor.GetAdditionalElementIds().Select(x => new ElementIdWrapper(x)).Cast<RevitCommon.IElementId>().ToList();
        }

        public void SetCurrentResolutionType(RevitCommon.FailureResolutionType resolutionType)
        {
            _failureMessageAccessor.SetCurrentResolutionType((FailureResolutionType) resolutionType);
        }

        public RevitCommon.FailureResolutionType GetCurrentResolutionType()
        {
            return (RevitCommon.FailureResolutionType) _failureMessageAccessor.GetCurrentResolutionType();
        }

        /// <summary>
        /// The argument must be a FailureMessageAccessorWrapper: any other implementation causes an
        /// InvalidCastException, and null causes a NullReferenceException when WrappedValue is
        /// read.
        /// </summary>
        public bool ShouldMergeWithMessage(RevitCommon.IFailureMessageAccessor messageToMergeWith)
        {
            return _failureMessageAccessor.ShouldMergeWithMessage(((FailureMessageAccessorWrapper)messageToMergeWith).WrappedValue);
        }

        public bool IsValidObject
        {
            get { return _failureMessageAccessor.IsValidObject; }
        }
    }
}
