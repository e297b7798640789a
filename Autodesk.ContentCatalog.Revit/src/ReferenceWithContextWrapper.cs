/*
 * Wraps a Revit ReferenceWithContext, exposing its reference in a new ReferenceWrapper on each
 * call and its proximity value, both read-only.
 */
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.Revit.DB;

namespace Autodesk.ContentCatalog.Revit
{
    public class ReferenceWithContextWrapper : IReferenceWithContext
    {
        private Autodesk.Revit.DB.ReferenceWithContext _rwc;
        public ReferenceWithContextWrapper(Autodesk.Revit.DB.ReferenceWithContext rwc)
        {
            _rwc = rwc;
        }

        public Autodesk.Revit.DB.ReferenceWithContext WrappedValue
        {
            get { return _rwc; }
        }

        public IReference GetReference()
        {
            return new ReferenceWrapper(_rwc.GetReference());
        }
        /// <summary>
        /// Passes the Revit proximity through unchanged.
        /// </summary>
        public double Proximity
        {
            get { return _rwc.Proximity; }
        }

    }
}
