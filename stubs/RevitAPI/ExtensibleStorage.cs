// Stand-in of the CAD host's API (RevitAPI.dll) for building and testing the add-in; not the host's code.
// Extensible storage: schemas registered by GUID, entities stored on elements (so per document).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB.ExtensibleStorage
{
    public enum ContainerType { Simple = 0, Array = 1, Map = 2 }

    public class Schema : IDisposable
    {
        private static readonly Dictionary<Guid, Schema> Registry = new Dictionary<Guid, Schema>();
        internal readonly List<Field> Fields = new List<Field>();

        internal Schema(Guid guid) { GUID = guid; }

        public Guid GUID { get; }
        public string SchemaName { get; internal set; }
        public string VendorId { get; internal set; }
        public AccessLevel ReadAccessLevel { get; internal set; } = AccessLevel.Public;
        public AccessLevel WriteAccessLevel { get; internal set; } = AccessLevel.Public;
        public Field GetField(string fieldName) => Fields.FirstOrDefault(f => f.FieldName == fieldName);
        public IList<Field> ListFields() => Fields.ToList();

        public static Schema Lookup(Guid guid) => Registry.TryGetValue(guid, out var s) ? s : null;
        public static IList<Schema> ListSchemas() => Registry.Values.ToList();

        internal static void Register(Schema schema) => Registry[schema.GUID] = schema;

        public void Dispose() { }
    }

    public class Field : IDisposable
    {
        internal Field(FieldBuilder builder)
        {
            FieldName = builder.Name;
            ContainerType = builder.Container;
            ValueType = builder.ValueType;
        }

        public string FieldName { get; }
        public ContainerType ContainerType { get; }
        public Type ValueType { get; }
        public void Dispose() { }
    }

    public class FieldBuilder : IDisposable
    {
        internal FieldBuilder(string name, ContainerType container, Type valueType)
        {
            Name = name;
            Container = container;
            ValueType = valueType;
        }

        internal string Name { get; }
        internal ContainerType Container { get; }
        internal Type ValueType { get; }
        internal Guid SubSchema { get; private set; }
        internal ForgeTypeId Spec { get; private set; }

        /// <summary>
        /// The documentation text is dropped here, while Revit keeps it on the finished field,
        /// where it can be read back through the field's Documentation.
        /// </summary>
        public FieldBuilder SetDocumentation(string documentation) => this;
        public FieldBuilder SetSpec(ForgeTypeId specTypeId) { Spec = specTypeId; return this; }
        public FieldBuilder SetSubSchemaGUID(Guid guid) { SubSchema = guid; return this; }
        public bool NeedsUnits() => ValueType == typeof(double) || ValueType == typeof(float) || ValueType == typeof(XYZ) || ValueType == typeof(UV);
        public bool NeedsSubSchemaGUID() => ValueType == typeof(Entity) && SubSchema == Guid.Empty;
        public bool Ready() => !NeedsSubSchemaGUID() && (!NeedsUnits() || Spec != null);
        public void Dispose() { }
    }

    public class SchemaBuilder : IDisposable
    {
        private readonly Schema _schema;
        private readonly List<FieldBuilder> _fields = new List<FieldBuilder>();
        private bool _finished;

        public SchemaBuilder(Guid guid)
        {
            if (Schema.Lookup(guid) != null)
            {
                throw new Exceptions.ArgumentException("A schema with this GUID already exists.");
            }
            _schema = new Schema(guid);
        }

        public static bool AcceptableName(string name) =>
            !string.IsNullOrEmpty(name) && (char.IsLetter(name[0]) || name[0] == '_') && name.All(c => char.IsLetterOrDigit(c) || c == '_');

        public SchemaBuilder SetSchemaName(string name)
        {
            if (!AcceptableName(name)) throw new Exceptions.ArgumentException("The schema name is not acceptable.");
            _schema.SchemaName = name;
            return this;
        }

        public SchemaBuilder SetVendorId(string vendorId) { _schema.VendorId = vendorId; return this; }
        public SchemaBuilder SetReadAccessLevel(AccessLevel level) { _schema.ReadAccessLevel = level; return this; }

        public SchemaBuilder SetWriteAccessLevel(AccessLevel level)
        {
            if (level == AccessLevel.Vendor && string.IsNullOrEmpty(_schema.VendorId)) { }
            _schema.WriteAccessLevel = level;
            return this;
        }

        private FieldBuilder Add(string name, ContainerType container, Type valueType)
        {
            if (!AcceptableName(name)) throw new Exceptions.ArgumentException("The field name is not acceptable.");
            if (_fields.Any(f => f.Name == name)) throw new Exceptions.ArgumentException("The field already exists.");
            var builder = new FieldBuilder(name, container, valueType);
            _fields.Add(builder);
            return builder;
        }

        public FieldBuilder AddSimpleField(string fieldName, Type fieldType) => Add(fieldName, ContainerType.Simple, fieldType);
        public FieldBuilder AddArrayField(string fieldName, Type fieldType) => Add(fieldName, ContainerType.Array, fieldType);

        public Schema Finish()
        {
            if (_finished) throw new Exceptions.InvalidOperationException("The schema has already been finished.");
            if (string.IsNullOrEmpty(_schema.SchemaName)) throw new Exceptions.InvalidOperationException("The schema has no name.");
            _schema.Fields.AddRange(_fields.Select(f => new Field(f)));
            Schema.Register(_schema);
            _finished = true;
            return _schema;
        }

        public void Dispose() { }
    }

    /// <summary>Values of a schema's fields; copied when set on or read from an element.</summary>
    public class Entity : IDisposable
    {
        private readonly Dictionary<string, object> _values = new Dictionary<string, object>();

        public Entity() { }

        public Entity(Schema schema)
        {
            Schema = schema ?? throw new Exceptions.ArgumentNullException(nameof(schema));
        }

        public Entity(Entity other)
        {
            Schema = other.Schema;
            foreach (var pair in other._values)
            {
                _values[pair.Key] = Copy(pair.Value);
            }
        }

        private static object Copy(object value)
        {
            switch (value)
            {
                case Entity e: return new Entity(e);
                case IDictionary d:
                    var map = (IDictionary)Activator.CreateInstance(d.GetType());
                    foreach (DictionaryEntry pair in d) map[pair.Key] = Copy(pair.Value);
                    return map;
                case Array a: return a.Clone();
                case IList l when !(value is string):
                    var list = (IList)Activator.CreateInstance(l.GetType());
                    foreach (var item in l) list.Add(Copy(item));
                    return list;
                default: return value;
            }
        }

        public Schema Schema { get; }
        public bool IsValid() => Schema != null;

        private Field Require(string fieldName)
        {
            if (Schema == null) throw new Exceptions.InvalidOperationException("The entity is not valid.");
            return Schema.GetField(fieldName) ?? throw new Exceptions.ArgumentException("The schema has no field " + fieldName + ".");
        }

        private static T Default<T>(Field field)
        {
            if (field.ContainerType == ContainerType.Array || field.ContainerType == ContainerType.Map)
            {
                var type = typeof(T);
                if (type.IsInterface && type.IsGenericType)
                {
                    var args = type.GetGenericArguments();
                    type = args.Length == 1 ? typeof(List<>).MakeGenericType(args) : typeof(Dictionary<,>).MakeGenericType(args);
                }
                return (T)Activator.CreateInstance(type);
            }
            if (typeof(T) == typeof(string)) return (T)(object)string.Empty;
            if (typeof(T) == typeof(Entity)) return (T)(object)new Entity();
            if (typeof(T) == typeof(ElementId)) return (T)(object)ElementId.InvalidElementId;
            return default(T);
        }

        public T Get<T>(Field field) => Get<T>(field.FieldName);

        /// <summary>
        /// Fields of double, float, XYZ or UV values are read here, and set below, without a unit,
        /// whereas in Revit these overloads throw for fields that need units and the overloads
        /// taking a unit must be used.
        /// </summary>
        public T Get<T>(string fieldName)
        {
            var field = Require(fieldName);
            if (_values.TryGetValue(fieldName, out var value))
            {
                return (T)Copy(value);
            }
            return Default<T>(field);
        }

        public void Set<T>(Field field, T value) => Set(field.FieldName, value);

        public void Set<T>(string fieldName, T value)
        {
            var field = Require(fieldName);
            if (field.ContainerType == ContainerType.Simple && field.ValueType != typeof(T))
            {
                throw new Exceptions.ArgumentException("The value's type does not match the field's type.");
            }
            _values[fieldName] = Copy(value);
        }
        public void Dispose() { }
    }
}

namespace Autodesk.Revit.DB
{
    using Autodesk.Revit.DB.ExtensibleStorage;

    public partial class Document
    {
        /// <summary>Removes the schema's entities from every element of this document; the schema stays in memory.</summary>
        public void EraseSchemaAndAllEntities(Schema schema)
        {
            foreach (var element in ElementList.Where(e => e.Entities.ContainsKey(schema.GUID)).ToList())
            {
                var old = element.Entities[schema.GUID];
                Track(() => element.Entities[schema.GUID] = old);
                element.Entities.Remove(schema.GUID);
            }
        }
    }
}
