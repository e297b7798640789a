/*
 * Stores four per-family values, a revision GUID and three flags, in a data schema identified by a
 * fixed GUID, attached to an IFamily as one entity. Every getter and setter first calls GetSchema,
 * which returns the registered schema or builds it on first use, so no setup call is needed.
 * Getters return null when the family has no valid entity for the schema. Setters read the
 * existing entity, change one field and write the whole entity back, and they report failure as
 * false rather than throwing.
 */
#region

using System;
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.ContentCatalog.RevitCommon.Enums;
using Autodesk.ContentCatalog.RevitToolbar.Interfaces;

#endregion

namespace Autodesk.ContentCatalog.RevitToolbar.Handlers;

internal class FamilySchemaHandler : IFamilySchemaHandler
{
    private readonly IRevitFactory _revitFactory;

    /// <summary>
    /// Used both to look the schema up and to create it; changing it would make values stored under
    /// the old schema unreachable through this class.
    /// </summary>
    private readonly Guid _schemaGuid = new Guid("f91387d5-74ed-40bc-8a3f-bdf665ddbd7c");

    public FamilySchemaHandler(IRevitFactory revitFactory) => _revitFactory = revitFactory;

    /// <summary>
    /// Builds a new schema only when the lookup returns null or a null-flagged wrapper. The field
    /// names added here must match the strings passed to GetField in the getters and setters,
    /// because fields are found by name.
    /// </summary>
    private ISchema GetSchema()
    {
        var schema = _revitFactory.Schema.Lookup(_schemaGuid);
        if (schema == null || schema.IsNull)
        {
            var schemaBuilder = _revitFactory.NewSchemaBuilder(_schemaGuid);
            schemaBuilder.SetReadAccessLevel(AccessLevel.Public);
            schemaBuilder.SetWriteAccessLevel(AccessLevel.Public);
            schemaBuilder.SetVendorId("INVL");
            schemaBuilder
                .AddSimpleField("RevisionId", typeof(Guid))
                .SetDocumentation("The GUID assigned to this version of the FamilyType or ElementType by Brariria.");
            schemaBuilder.AddSimpleField("ModifiedInProject", typeof(bool))
                .SetDocumentation(
                    "The bool assigned to this version of the FamilyType or ElementType as to know if element was modified in Project as compared to Brariria.");
            schemaBuilder.AddSimpleField("OverwriteExisting", typeof(bool))
                .SetDocumentation(
                    "The bool assigned to this version of the FamilyType or ElementType as to overwrite with what is in Brariria.");
            schemaBuilder.AddSimpleField("RememberOverwrite", typeof(bool))
                .SetDocumentation(
                    "The bool assigned to this verison of the FamilyType or ElementType as to remember the overwrite choice.");
            schemaBuilder.SetSchemaName("BraririaFamilyRevisionInfo");

            schema = schemaBuilder.Finish();
        }

        return schema;
    }

    /// <summary>
    /// Clears the revision by writing Guid.Empty into RevisionId rather than detaching the entity,
    /// so the other three fields survive and GetRevisionId afterwards returns Guid.Empty instead of
    /// null. If the family had no entity, one is created just to hold the empty GUID. Exceptions
    /// are swallowed, so a caller cannot tell whether this worked.
    /// </summary>
    public void RemoveEntity(IFamily family)
    {
        try
        {
            var schema = GetSchema();

            var entity = family.GetEntity(schema);
            if (!entity.IsValid())
            {
                entity = _revitFactory.NewEntity(schema);
            }

            var field = schema.GetField("RevisionId");

            entity.Set(field, Guid.Empty);

            family.SetEntity(entity);
        }
        catch
        {
        }
    }

    /// <summary>
    /// Returns null only when the family has no valid entity for this schema. Otherwise it returns
    /// the stored GUID, which may be Guid.Empty after RemoveEntity.
    /// </summary>
    public Guid? GetRevisionId(IFamily family)
    {
        var schema = GetSchema();

        var entity = family.GetEntity(schema);
        if (entity.IsValid())
        {
            var value = entity.Get<Guid>(schema.GetField("RevisionId"));

            return value;
        }

        return null;
    }

    /// <summary>
    /// Uses the same lookup as GetRevisionId; null means there is no entity, which is distinct from
    /// a stored false.
    /// </summary>
    public bool? GetIsModifiedInProject(IFamily family)
    {
        var schema = GetSchema();

        var entity = family.GetEntity(schema);
        if (entity.IsValid())
        {
            var value = entity.Get<bool>(schema.GetField("ModifiedInProject"));

            return value;
        }

        return null;
    }

    public bool? GetOverwriteChoice(IFamily family)
    {
        var schema = GetSchema();

        var entity = family.GetEntity(schema);
        if (entity.IsValid())
        {
            var value = entity.Get<bool>(schema.GetField("OverwriteExisting"));

            return value;
        }

        return null;
    }

    public bool? GetRememberOverwriteChoice(IFamily family)
    {
        var schema = GetSchema();

        var entity = family.GetEntity(schema);
        if (entity.IsValid())
        {
            var value = entity.Get<bool>(schema.GetField("RememberOverwrite"));

            return value;
        }

        return null;
    }

    /// <summary>
    /// Reuses the family's existing entity when it is valid, so the other fields keep their values;
    /// otherwise it starts a new entity. Returns true once SetEntity completes and false on any
    /// exception.
    /// </summary>
    public bool SetRevisionId(IFamily family, Guid revisionId)
    {
        try
        {
            var schema = GetSchema();

            var entity = family.GetEntity(schema);
            if (!entity.IsValid())
            {
                entity = _revitFactory.NewEntity(schema);
            }

            var field = schema.GetField("RevisionId");

            entity.Set(field, revisionId);

            family.SetEntity(entity);

            return true;
        }
        catch
        {
            return false;
        }
    }

    /// <summary>
    /// Does the same read, modify and write as SetRevisionId, on the ModifiedInProject field.
    /// </summary>
    public bool SetIsModifiedInProject(IFamily family, bool isModified)
    {
        try
        {
            var schema = GetSchema();

            var entity = family.GetEntity(schema);
            if (!entity.IsValid())
            {
                entity = _revitFactory.NewEntity(schema);
            }

            var field = schema.GetField("ModifiedInProject");

            entity.Set(field, isModified);

            family.SetEntity(entity);

            return true;
        }
        catch
        {
            return false;
        }
    }

    public bool SetOverwriteChoice(IFamily family, bool overwrite)
    {
        try
        {
            var schema = GetSchema();

            var entity = family.GetEntity(schema);
            if (!entity.IsValid())
            {
                entity = _revitFactory.NewEntity(schema);
            }

            var field = schema.GetField("OverwriteExisting");

            entity.Set(field, overwrite);

            family.SetEntity(entity);

            return true;
        }
        catch
        {
            return false;
        }
    }

    public bool SetRememberOverwriteChoice(IFamily family, bool remember)
    {
        try
        {
            var schema = GetSchema();

            var entity = family.GetEntity(schema);
            if (!entity.IsValid())
            {
                entity = _revitFactory.NewEntity(schema);
            }

            var field = schema.GetField("RememberOverwrite");

            entity.Set(field, remember);

            family.SetEntity(entity);

            return true;
        }
        catch
        {
            return false;
        }
    }
}
