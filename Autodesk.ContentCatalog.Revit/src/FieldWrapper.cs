using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.Revit.DB.ExtensibleStorage;

namespace Autodesk.ContentCatalog.Revit
{
    /// <summary>
    /// Holds a schema field; entities read and write through WrappedValue.
    /// </summary>
    public class FieldWrapper : IField
    {
        private Field _field;

        public FieldWrapper(Field field)
        {
            _field = field;
        }

        public Field WrappedValue => _field;
    }
}
