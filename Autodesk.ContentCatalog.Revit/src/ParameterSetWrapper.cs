/*
 * Wraps a Revit ParameterSet for IParameterSet, exposing only whether it is empty and handing the
 * raw set back through WrappedValue.
 */
using Autodesk.ContentCatalog.RevitCommon;

namespace Autodesk.ContentCatalog.Revit
{
    public class ParameterSetWrapper : IParameterSet
    {
        private global::Autodesk.Revit.DB.ParameterSet _parameterSet;

        public ParameterSetWrapper(global::Autodesk.Revit.DB.ParameterSet parameterSet)
        {
            _parameterSet = parameterSet;
        }

        public bool IsEmpty => _parameterSet.IsEmpty;

        public global::Autodesk.Revit.DB.ParameterSet WrappedValue => _parameterSet;
    }
}
