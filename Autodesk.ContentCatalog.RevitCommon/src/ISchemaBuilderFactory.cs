/*
 * An older entry point for creating, looking up, listing and erasing schemas. All four of its
 * members are marked obsolete, and each names its replacement on IRevitFactory, so new code should
 * call those instead.
 */
using System;
using System.Collections.Generic;

namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface ISchemaBuilderFactory
    {
        [Obsolete("Use IRevitFactory.NewSchemaBuilder")]
        ISchemaBuilder Create(Guid schemaId);
        [Obsolete("Use IRevitFactory.Schema.Lookup")]
        ISchema Lookup(Guid schemaId);
        [Obsolete("Use IRevitFactory.Schema.EraseSchemaAndAllEntities")]
        void EraseSchemaAndAllEntities(ISchema schema, bool overrideWriteAccessWithUserPermissionp);
        [Obsolete("Use IRevitFactory.Schema.ListSchemas")]
        System.Collections.Generic.IList<ISchema> ListSchemas();
    }
}
