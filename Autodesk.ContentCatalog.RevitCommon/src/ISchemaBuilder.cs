/*
 * A fluent builder. The setters return the builder so calls can be chained, the Add methods return
 * a field builder for each field, and Finish produces the schema.
 */
using System;
using Autodesk.ContentCatalog.RevitCommon.Enums;

namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface ISchemaBuilder
    {
        ISchemaBuilder SetReadAccessLevel(AccessLevel accessLevel);
        ISchemaBuilder SetWriteAccessLevel(AccessLevel accessLevel);
        ISchemaBuilder SetVendorId(string p);
        IFieldBuilder AddSimpleField(string p, Type type);
        IFieldBuilder AddArrayField(string p, Type type);
        ISchemaBuilder SetSchemaName(string p);
        ISchema Finish();
    }
}
