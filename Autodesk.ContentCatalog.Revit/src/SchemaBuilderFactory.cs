/*
 * Forwards schema creation, lookup, erasure and listing to a RevitFactory, building a new
 * RevitFactory for each call and keeping no state of its own.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.ContentCatalog.RevitCommon;

namespace Autodesk.ContentCatalog.Revit
{
    internal class SchemaBuilderFactory : ISchemaBuilderFactory
    {
        public ISchemaBuilder Create(Guid schemaId)
        {
            return new RevitFactory().NewSchemaBuilder(schemaId);
        }

        public ISchema Lookup(Guid schemaId)
        {
            return new RevitFactory().Schema.Lookup(schemaId);
        }

        public void EraseSchemaAndAllEntities( ISchema schema, bool overrideWriteAccessWithUserPermissionp)
        {
            // Both arguments go to the factory's Schema object unchanged; no checks happen here.
            new RevitFactory().Schema.EraseSchemaAndAllEntities(schema, overrideWriteAccessWithUserPermissionp);
        }
        public IList<ISchema> ListSchemas()
        {
            return new RevitFactory().Schema.ListSchemas();
        }
    }
}
