using Autodesk.ContentCatalog.RevitCommon;
using RevitAPI = Autodesk.Revit.DB.ExtensibleStorage;


namespace Autodesk.ContentCatalog.Revit
{
    /// <summary>
    /// Wrapper class to enable the re-use of the Autodesk.ContentCatalog.RevitCommon.SchemaTools
    /// for Revit API.
    /// </summary>
    internal class SchemaBuilderWrapper : ISchemaBuilder
    {
        private RevitAPI.SchemaBuilder _schemaBuilder;

        public SchemaBuilderWrapper(RevitAPI.SchemaBuilder schemaBuilder)
        {
            _schemaBuilder = schemaBuilder;
        }
        /// <summary>
        /// Gets the underlying value wrapped by this instance. Revit API version.
        /// </summary>
        public RevitAPI.SchemaBuilder WrappedValue
        {
            get { return _schemaBuilder; }
        }

        /// <summary>
        /// Access to Revit method SetReadAccessLevel.
        /// </summary>
        public ISchemaBuilder SetReadAccessLevel(RevitCommon.Enums.AccessLevel accessLevel)
        {
            // Returning this keeps the fluent chaining of the Revit builder, so calls can be
            // strung together the same way.
            _schemaBuilder.SetReadAccessLevel((Autodesk.Revit.DB.AccessLevel)accessLevel);
            return this;
        }

        /// <summary>
        /// Access to Revit method SetWriteAccessLevel.
        /// </summary>
        public ISchemaBuilder SetWriteAccessLevel(RevitCommon.Enums.AccessLevel accessLevel)
        {
            _schemaBuilder.SetWriteAccessLevel((Autodesk.Revit.DB.AccessLevel)accessLevel);
            return this;
        }

        /// <summary>
        /// Access to Revit method SetVendorId.
        /// Vendor information used for SchemaName. 
        /// </summary>
        public ISchemaBuilder SetVendorId(string p)
        {
            // The vendor id set here is used for the schema name, so set it before Finish builds
            // the schema.
            _schemaBuilder.SetVendorId(p);
            return this;
        }

        /// <summary>
        /// Access to Revit method AddSimpeField.
        /// </summary>
        public IFieldBuilder AddSimpleField(string p, System.Type type)
        {
            // At the moment, this seemed to be the simplest course of action. If further customisations to
            // FieldBuilderWrapper are desired in future, they can be made easily in that class, which already
            // implements IFieldBuilder.
            return new FieldBuilderWrapper(_schemaBuilder.AddSimpleField(p, type));
        }

        /// <summary>
        /// Access to Revit method SetSchemaName.
        /// </summary>
        public ISchemaBuilder SetSchemaName(string p)
        {
            _schemaBuilder.SetSchemaName(p);
            return this;
        }

        /// <summary>
        /// Access to Revit method Finish.
        /// </summary>
        public ISchema Finish()
        {
            // Finish is where the Revit builder produces the schema; the result is wrapped even if
            // Revit returns it unchanged, so callers get an ISchema, never the raw type.
            return new SchemaWrapper(_schemaBuilder.Finish());
        }

        /// <summary>
        /// Access to Revit method AddArrayField.
        /// </summary>
        public IFieldBuilder AddArrayField(string p, System.Type type)
        {
            // At the moment, this seemed to be the simplest course of action. If further customisations to
            // FieldBuilderWrapper are desired in future, they can be made easily in that class, which already
            // implements IFieldBuilder.
            return new FieldBuilderWrapper(_schemaBuilder.AddArrayField(p, type));
        }
    }
}
