/*
 * Looks up a schema by Guid, lists all schemas, and erases a schema together with all its
 * entities, with a flag for overriding write access.
 */
using System;
using System.Collections.Generic;

namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IStaticSchema
    {
        ISchema Lookup(Guid schemaId);
        void EraseSchemaAndAllEntities(ISchema schema, bool overrideWriteAccessWithUserPermissionp);
        IList<ISchema> ListSchemas();
    }
}
