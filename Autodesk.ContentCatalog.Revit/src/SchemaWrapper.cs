using System.Collections.Generic;
using System.Linq;
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.ContentCatalog.RevitCommon.Enums;
using RevitAPI = Autodesk.Revit.DB.ExtensibleStorage;


namespace Autodesk.ContentCatalog.Revit
{
    /// <summary>
    /// Provides a wrapper for Autodesk.Revit.DB.ExtensibleStorage.Schema
    /// </summary>
    public class SchemaWrapper : ISchema, IStaticSchema
    {
        /// <summary>
        /// Reference to the Revit API object that this wrapper instance is wrapping..
        /// </summary>
        private RevitAPI.Schema _schema;

        /// <summary>
        /// Initializes a new instance of SchemaWrapper object.
        /// </summary>
        public SchemaWrapper(RevitAPI.Schema value)
        {
            // The schema may be null; IsNull reports that case, and every other member then throws
            // on access.
            _schema = value;
        }

        /// <summary>
        /// Access to the Revit SchemaName property.
        /// </summary>
        public string SchemaName
        {
            get { return _schema.SchemaName; }
        }

        /// <summary>
        /// Returns whether the schema is null.
        /// </summary>
        public bool IsNull
        {
            get { return _schema == null; }
            // IsNull is derived from the wrapped reference, so assigning it always throws.
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Access to the Revit GetField method.
        /// </summary>
        public IField GetField(string p)
        {
            // GetField always wraps the result, even a null field from Revit, so callers cannot
            // detect a missing field by a null return.
            return new FieldWrapper(_schema.GetField(p));
        }

        /// <summary>
        /// Access to the Revit ListFields method.
        /// </summary>
        public IList<IField> ListFields()
        {
            var val = new List<IField>();
            // Each Revit field gets its own new wrapper; an empty schema gives an empty list, not
            // null.
            _schema.ListFields().ToList().ForEach((f) =>
            {
                val.Add(new FieldWrapper(f));
            });
            return val;
        }

        /// <summary>
        /// Gets the underlying value wrapped by this instance. Revit API version.
        /// </summary>
        public RevitAPI.Schema WrappedValue
        {
            get { return _schema; }
        }

        /// <summary>
        /// Access to Revit method EraseSchemaAndAllEntities.
        /// </summary>
        [System.Obsolete("Use IDocument.EraseSchemaAndAllEntities")]
        public void EraseSchemaAndAllEntities()
        {
            // Always throws; callers must erase through IDocument instead.
            throw new System.NotImplementedException("This method is not available as of Revit 2023"); 
        }

        /// <summary>
        /// Access to Revit method Lookup.
        /// </summary>
        public ISchema Lookup(System.Guid schemaId)
        {
            // Lookup ignores this instance and searches Revit's static schema registry, so it
            // works even on a wrapper holding a null schema.
            var schema = RevitAPI.Schema.Lookup(schemaId);
            // An unknown guid yields null rather than a wrapper around null, unlike the
            // constructor, which accepts null.
            return schema == null ? null : new SchemaWrapper(schema);
        }

        /// <summary>
        /// Access to Revit method EraseSchemaAndAllEntities.
        /// </summary>
        [System.Obsolete("Use IDocument.EraseSchemaAndAllEntities")]
        public void EraseSchemaAndAllEntities(ISchema schema, bool overrideWriteAccessWithUserPermissionp)
        {
            // Always throws, whatever the arguments; the document-level erase replaces it.
            throw new System.NotImplementedException("This method is not available as of Revit 2023");
        }

        /// <summary>
        /// Access to Revit method ListSchemas.
        /// </summary>
        public IList<ISchema> ListSchemas()
        {
            // ListSchemas reads the static Revit registry, so the result does not depend on the
            // schema this wrapper holds.
            var schemas = RevitAPI.Schema.ListSchemas();
            IList<ISchema> result = new List<ISchema>();
            schemas.ToList().ForEach((s) =>
            {
                result.Add(new SchemaWrapper(s));
            });
            return result;
        }
    }
}
