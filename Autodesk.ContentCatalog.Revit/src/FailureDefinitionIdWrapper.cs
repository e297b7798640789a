/*
 * Specializes GuidEnumWrapper for failure definition ids and exposes the held value typed as
 * FailureDefinitionId.
 */
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.Revit.DB;

namespace Autodesk.ContentCatalog.Revit
{
    public class FailureDefinitionIdWrapper: GuidEnumWrapper, IFailureDefinitionId
    {
        protected FailureDefinitionId _failureDefinitionId
        {
            // Yields null when the base GUID enum holds something other than a
            // FailureDefinitionId.
            get { return _guidEnum as FailureDefinitionId; }
        }

        public FailureDefinitionIdWrapper(FailureDefinitionId failureDefinitionId) : base(failureDefinitionId)
        {
        }

        public new FailureDefinitionId WrappedValue => _failureDefinitionId;
    }
}
