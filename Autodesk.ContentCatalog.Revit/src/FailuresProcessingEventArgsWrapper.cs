/*
 * Wraps Revit's FailuresProcessingEventArgs in the shared interface, building on
 * RevitAPIEventArgsWrapper, which holds the raw event arguments. The typed property reads and
 * writes that base field, so this class adds no storage for the arguments. GetFailuresAccessor,
 * GetProcessingResult and SetProcessingResult all forward through that property. Each
 * GetFailuresAccessor call creates a new FailuresAccessorWrapper, and disposing that wrapper
 * disposes the Revit accessor.
 */
using RevitCommon = Autodesk.ContentCatalog.RevitCommon;
using Autodesk.Revit.DB.Events;

namespace Autodesk.ContentCatalog.Revit
{
    class FailuresProcessingEventArgsWrapper : RevitAPIEventArgsWrapper, RevitCommon.IFailuresProcessingEventArgs
    {
        private bool _disposed;
        /// <summary>
        /// Typed view over the base class's _revitAPIEventArgs field; the as-cast gives null rather
        /// than throwing if the field holds some other event-args type.
        /// </summary>
        protected new FailuresProcessingEventArgs _failuresProcessingEventArgs
        {
            get
            {
                return _revitAPIEventArgs as FailuresProcessingEventArgs;
            }
            set
            {
                _revitAPIEventArgs = value;
            }
        }

        public FailuresProcessingEventArgsWrapper(FailuresProcessingEventArgs e) : base(e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (_disposed)
            {
                return;
            }
            // The flag is set before delegating, so a second Dispose returns early and base
            // cleanup runs only once from this class.
            _disposed = true;
            base.Dispose(disposing);
        }

        /// <summary>
        /// Hides the base WrappedValue behind the specific Revit type; code holding a
        /// RevitAPIEventArgsWrapper reference still gets the base property.
        /// </summary>
        public new FailuresProcessingEventArgs WrappedValue
        {
            get
            {
                return _failuresProcessingEventArgs;
            }
        }
        public RevitCommon.IFailuresAccessor GetFailuresAccessor()
        {
            // A new wrapper on each call; because disposing it disposes the Revit accessor,
            // callers should dispose only the instance they got.
            return new FailuresAccessorWrapper(_failuresProcessingEventArgs.GetFailuresAccessor());
        }

        public RevitCommon.FailureProcessingResultValue GetProcessingResult()
        {
            return (RevitCommon.FailureProcessingResultValue)_failuresProcessingEventArgs.GetProcessingResult();
        }

        public void SetProcessingResult(RevitCommon.FailureProcessingResultValue result)
        {
            // The shared result value is cast by integer into Revit's FailureProcessingResult, so
            // the two enums must keep matching numbers.
            _failuresProcessingEventArgs.SetProcessingResult((Autodesk.Revit.DB.FailureProcessingResult)result);
        }
    }
}
