/*
 * A stored data schema with a name and a list of fields. A field can be looked up by name, and the
 * IsNull flag can also be set. Erasing through the schema itself is marked obsolete.
 */
using System;
using System.Collections.Generic;

namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface ISchema
    {
        [Obsolete("Use IDocument.EraseSchemaAndAllEntities")]
        void EraseSchemaAndAllEntities();
        IField GetField(string p);
        bool IsNull { get; set; }
        System.Collections.Generic.IList<IField> ListFields();
        string SchemaName { get; }
    }
}
