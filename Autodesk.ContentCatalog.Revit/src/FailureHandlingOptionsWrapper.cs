/*
 * Wraps Revit's FailureHandlingOptions. Getters forward as they are, and each setter wraps the
 * options object that Revit hands back, so calls can be chained. Preprocessors are handled in both
 * directions: a getter wraps the one that is set, and the setter accepts either an object that is
 * already a Revit preprocessor or a FailuresPreprocessorWrapper.
 */
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.Revit.DB;

namespace Autodesk.ContentCatalog.Revit
{
    public class FailureHandlingOptionsWrapper : IFailureHandlingOptions
    {
        private FailureHandlingOptions _failureHandlingOptions;

        public FailureHandlingOptionsWrapper(FailureHandlingOptions failureHandlingOptions)
        {
            _failureHandlingOptions = failureHandlingOptions;
        }

        public FailureHandlingOptions WrappedValue => _failureHandlingOptions;

        public bool GetClearAfterRollback()
        {
            return _failureHandlingOptions.GetClearAfterRollback();
        }

        public bool GetDelayedMiniWarnings()
        {
            return _failureHandlingOptions.GetDelayedMiniWarnings();
        }

        public Autodesk.ContentCatalog.RevitCommon.IFailuresPreprocessor GetFailuresPreprocessor()
        {
            // Always returns a new FailuresPreprocessorWrapper, even around whatever Revit returns
            // when no preprocessor is set.
            return new FailuresPreprocessorWrapper(_failureHandlingOptions.GetFailuresPreprocessor());
        }

        public bool GetForcedModalHandling()
        {
            return _failureHandlingOptions.GetForcedModalHandling();
        }

        public IFailureHandlingOptions SetClearAfterRollback(bool bFlag)
        {
            // The new wrapper holds the options object returned by the Revit setter, so the result
            // can be used for the next chained call.
            return new FailureHandlingOptionsWrapper(_failureHandlingOptions.SetClearAfterRollback(bFlag));
        }

        public IFailureHandlingOptions SetDelayedMiniWarnings(bool bFlag)
        {
            return new FailureHandlingOptionsWrapper(_failureHandlingOptions.SetDelayedMiniWarnings(bFlag));
        }

        public IFailureHandlingOptions SetFailuresPreprocessor(Autodesk.ContentCatalog.RevitCommon.IFailuresPreprocessor fh)
        {
            try
            {
                // An object that implements Revit's IFailuresPreprocessor itself is passed
                // straight through, without any unwrapping.
                var failurePreproc = fh as Autodesk.Revit.DB.IFailuresPreprocessor;
                if (null != failurePreproc)
                {
                    return new FailureHandlingOptionsWrapper(_failureHandlingOptions.SetFailuresPreprocessor(failurePreproc));
                }
                // Otherwise fh must be a FailuresPreprocessorWrapper, whose inner Revit
                // preprocessor is installed.
                return new FailureHandlingOptionsWrapper(_failureHandlingOptions.SetFailuresPreprocessor(((FailuresPreprocessorWrapper)(fh)).WrappedValue));
            }
            catch
            {
                // On any exception the unwrapping path is tried once more, and it throws if fh is
                // not a FailuresPreprocessorWrapper.
                return new FailureHandlingOptionsWrapper(_failureHandlingOptions.SetFailuresPreprocessor(((FailuresPreprocessorWrapper)(fh)).WrappedValue));
            }
            
        }

        public IFailureHandlingOptions SetForcedModalHandling(bool bFlag)
        {
            return new FailureHandlingOptionsWrapper(_failureHandlingOptions.SetForcedModalHandling(bFlag));
        }

        public bool IsValidObject => _failureHandlingOptions.IsValidObject;
    }
}
