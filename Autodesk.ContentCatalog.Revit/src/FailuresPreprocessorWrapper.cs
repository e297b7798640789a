/*
 * Bridges failure preprocessing between the shared interface and Revit's IFailuresPreprocessor by
 * implementing both. In the Revit-typed PreprocessFailures, every warning-severity message is
 * deleted and Revit is told to continue, while errors are left in place. WrappedValue gives the
 * Revit-facing preprocessor: either an external one passed to the constructor or this object
 * itself.
 */
using System.Linq;
using Autodesk.ContentCatalog.RevitCommon;

namespace Autodesk.ContentCatalog.Revit
{
    public class FailuresPreprocessorWrapper : IFailuresPreprocessor, Autodesk.Revit.DB.IFailuresPreprocessor
    {
        private Autodesk.Revit.DB.IFailuresPreprocessor _value;
        public FailuresPreprocessorWrapper(Autodesk.Revit.DB.IFailuresPreprocessor value)
        {
            _value = value;
        }

        /// <summary>
        /// With no argument the wrapper acts as its own Revit preprocessor, so WrappedValue returns
        /// this and Revit runs the warning-deleting method below.
        /// </summary>
        public FailuresPreprocessorWrapper()
        {
            _value = this;
        }

        [System.Obsolete("This method does nothing. If you're calling it, you need to program it to do something.")]
        public FailureProcessingResultValue PreprocessFailures(IFailuresAccessor failuresAccessor)
        {
            var failures = failuresAccessor.GetFailureMessages()
                            .Cast<FailureMessageAccessorWrapper>()
                            .Select(x => x.WrappedValue);
            
            foreach(var failure in failures)
            {
            }

            return FailureProcessingResultValue.None;
        }

        public Autodesk.Revit.DB.FailureProcessingResult PreprocessFailures(Autodesk.Revit.DB.FailuresAccessor failuresAccessor)
        {
           
            var failures = failuresAccessor.GetFailureMessages();
            foreach (var failure in failures)
            {
                var severity = failure.GetSeverity();
                // Only warnings are removed; errors and other severities stay, so Revit still
                // reports or resolves them.
                if (Autodesk.Revit.DB.FailureSeverity.Warning == severity)
                {
                    //Delete all warnings
                    failuresAccessor.DeleteWarning(failure);
                }
            }

            // Continue lets Revit carry on with the rest of failure processing once the warnings
            // are gone.
            return Autodesk.Revit.DB.FailureProcessingResult.Continue;
        }

        public Autodesk.Revit.DB.IFailuresPreprocessor WrappedValue
        {
            get
            {
                return _value;
            }
        }
    }
}
