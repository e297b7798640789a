/*
 * Holds a Revit FailureResolution behind the shared IFailureResolution interface, so
 * FailureMessageWrapper.AddResolution can cast it back and pass the raw resolution to Revit.
 */
using Autodesk.ContentCatalog.RevitCommon;

namespace Autodesk.ContentCatalog.Revit
{
    public class FailureResolutionWrapper : IFailureResolution
    {
        private Autodesk.Revit.DB.FailureResolution _failureResolution;

        public FailureResolutionWrapper(Autodesk.Revit.DB.FailureResolution failureResolution)
        {
            _failureResolution = failureResolution;
        }

        public Autodesk.Revit.DB.FailureResolution WrappedValue
        {
            get { return _failureResolution; }
        }
    }
}
