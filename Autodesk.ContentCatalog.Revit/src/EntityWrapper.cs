/*
 * Exposes an extensible-storage Entity through IEntity and forwards typed field reads and writes,
 * looked up either by field wrapper or by field name.
 */
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.Revit.DB.ExtensibleStorage;

namespace Autodesk.ContentCatalog.Revit
{
    public class EntityWrapper : IEntity
    {
        private Entity _entity;

        public EntityWrapper(Entity value)
        {
            _entity = value;
        }

        public Entity WrappedValue => _entity;

        public T Get<T>(IField field)
        {
            return _entity.Get<T>(((FieldWrapper)field).WrappedValue);
        }

        public void Set<T>(IField field, T value)
        {
            _entity.Set<T>(((FieldWrapper)field).WrappedValue, value);
        }

        public T1 Get<T1>(string fieldName)
        {
            return _entity.Get<T1>(fieldName);
        }

        public void Set<T>(string fieldName, object data)
        {
            // The value arrives as object and is cast to T, which throws InvalidCastException when
            // the runtime types differ, for instance a boxed int with T double.
            _entity.Set<T>(fieldName, (T)data);
        }

        public bool IsValid()
        {
            // An empty wrapper reports false instead of throwing.
            return _entity?.IsValid() ?? false;
        }
    }
}
