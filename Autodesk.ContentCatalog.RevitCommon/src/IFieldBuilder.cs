/*
 * Fluent builder contract for a schema field: each setter returns the builder, so calls can chain.
 * NeedsSubSchemaGuid, NeedsUnits and Ready are queries that let a caller check what still has to
 * be set.
 */
using System;
using Autodesk.ContentCatalog.RevitCommon.Enums;

namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IFieldBuilder
    {
        bool NeedsSubSchemaGuid();
        bool NeedsUnits();
        bool Ready();
        IFieldBuilder SetDocumentation(string p);
        IFieldBuilder SetSubSchemaGUID(Guid guid);
        [Obsolete("Use SetSpec")]
        IFieldBuilder SetUnitType(UnitType unitType);
        IFieldBuilder SetSpec(IForgeTypeId specTypeId);        
    }
}
