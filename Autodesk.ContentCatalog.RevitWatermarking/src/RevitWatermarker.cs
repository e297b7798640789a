/*
 * Keeps revision data on Revit elements and documents in extensible-storage schemas made through
 * the injected factory. Each schema is looked up by its GUID and, if it is not registered yet,
 * built on first use with public read and write access and a single vendor id. Revision ids go in
 * a type schema, or for families in a family schema with three extra bool fields. Watermark
 * history is stored as one JSON string, and the target element id is stored on the document's
 * project information. Most setters catch exceptions, log them and return false; only
 * SetTargetElementId opens and commits its own transaction.
 */
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.ContentCatalog.RevitCommon.Enums;
using Autodesk.ContentCatalog.RevitWatermarking.Interfaces;
using Newtonsoft.Json;

namespace Autodesk.ContentCatalog.RevitWatermarking;

public partial class RevitWatermarker : IRevitWatermark
{
    /// <summary>
    /// Identifies the family form of the revision schema, which adds three bool fields beyond
    /// RevisionId.
    /// </summary>
    private readonly Guid _familySchemaGuid = new("f91387d5-74ed-40bc-8a3f-bdf665ddbd7c"); //Family
    private readonly Action<string> _log;
    private readonly Guid _oldSchemaGuid = new("1d16003d-e67e-42bc-9ec1-9ac85a97bcc2");

    /// <summary>
    /// Identifies the revision schema for non-family elements; SetRevisionId erases it from a
    /// family's document before it writes the family schema.
    /// </summary>
    private readonly Guid _schemaGuid = new("0c1e0fcf-9f74-44c7-bdb9-fce5a7e973a0"); //Type
    /// <summary>
    /// Schema that holds targetElementId on the document's ProjectInformation element.
    /// </summary>
    private readonly Guid _targetElementSchemaGuid = new("8ad0efa6-2758-4a79-b246-32f61b34afd6");
    /// <summary>
    /// Schema whose Data string holds the JSON watermark list.
    /// </summary>
    private readonly Guid _watermarkSchemaGuid = new("5dd7c8d5-27bc-4cca-98a7-13eb305a0f2f");
    private readonly IRevitFactory _revitFactory;


    /// <summary>
    /// The factory supplies schemas, entities and transactions; log receives the exception text
    /// caught by SetRevisionId and SetWatermarks.
    /// </summary>
    public RevitWatermarker(IRevitFactory revitFactory, Action<string> log)
    {
        _revitFactory = revitFactory;
        _log = log;
    }

    /// <summary>
    /// Picks the schema the same way SetRevisionId does, so a family is read from the family
    /// schema; the call may register that schema if it is missing.
    /// </summary>
    public Guid? GetRevisionId(IElement element)
    {
        var schema = element is IFamily ? GetFamilySchema() : GetSchema();
        var entity = element.GetEntity(schema);
        if (!entity.IsValid()) return null;
        Guid? id = entity?.Get<Guid>(schema.GetField("RevisionId"));
        // A stored Guid.Empty is reported as null, the same as when there is no entity.
        return id != Guid.Empty ? id : null;
    }

    /// <summary>
    /// Writes revisionId onto the element and returns true; on any exception it logs the text and
    /// returns false.
    /// </summary>
    public bool SetRevisionId(IElement element, Guid revisionId)
    {
        try
        {
            ISchema schema;
            if (element is IFamily)
            {
                try
                {
                    // Erases the type schema and all its entities from the family's document; a
                    // failure here is only logged, so the family-schema write still goes ahead.
                    RemoveSchema(element.Document, _schemaGuid);
                }
                catch (Exception exception)
                {
                    _log(exception.ToString());
                }

                schema = GetFamilySchema();
            }
            else
            {
                schema = GetSchema();
            }

            var entity = element.GetEntity(schema);
            var field = schema.GetField("RevisionId");
            // An existing entity is reused, so the values already in its other fields are written
            // back along with the new RevisionId.
            if (!entity.IsValid()) entity = _revitFactory.NewEntity(schema);
            entity.Set(field, revisionId);
            element.SetEntity(entity);
            return true;
        }
        catch (Exception exception)
        {
            _log(exception.ToString());
            return false;
        }
    }

    /// <summary>
    /// Returns -1 when ProjectInformation holds no entity of this schema.
    /// </summary>
    public int GetTargetElementId(IDocument document)
    {
        var targetElementSchema = GetTargetElementSchema();
        var projectInfoEntity = document.ProjectInformation.GetEntity(targetElementSchema);
        var elementIdField = targetElementSchema.GetField("targetElementId");
        return projectInfoEntity.IsValid() ? projectInfoEntity.Get<int>(elementIdField) : -1;
    }

    /// <summary>
    /// Runs the write in its own named transaction; on any exception it rolls back the transaction
    /// if one was created and returns false without logging.
    /// </summary>
    public bool SetTargetElementId(IDocument document, int elementId)
    {
        ITransaction? transaction = null;
        try
        {
            transaction = _revitFactory.NewTransaction(document, "BRARIRIA Information");
            transaction.Start();
            var targetElementSchema = GetTargetElementSchema();
            // Always builds a fresh entity, so any earlier stored value is replaced instead of
            // updated.
            var projectInfoEntity = _revitFactory.NewEntity(targetElementSchema);
            var elementIdField = targetElementSchema.GetField("targetElementId");
            projectInfoEntity.Set(elementIdField, elementId);
            document.ProjectInformation.SetEntity(projectInfoEntity);
            transaction.Commit();
            return true;
        }
        catch
        {
            transaction?.RollBack();
            return false;
        }
    }

    /// <summary>
    /// Returns an empty list when the element has no watermark entity; otherwise it deserializes
    /// the JSON array in Data into Watermark objects.
    /// </summary>
    public List<Watermark> GetWatermarks(IElement element)
    {
        var watermarkSchema = GetWatermarkSchema();
        var entity = element.GetEntity(watermarkSchema);
        if (!entity.IsValid()) return new List<Watermark>();
        var watermarksJson = entity.Get<string>("Data");
        // Deserialization errors are not caught here and reach the caller.
        return JsonConvert.DeserializeObject<List<Watermark>>(watermarksJson);
    }

    /// <summary>
    /// Data holds the whole history, so adding one entry means reading the list with GetWatermarks,
    /// extending it and writing all of it back.
    /// </summary>
    public bool SetWatermarks(IElement element, List<Watermark> watermarks)
    {
        try
        {
            var watermarkSchema = GetWatermarkSchema();
            var entity = element.GetEntity(watermarkSchema);
            if (!entity.IsValid()) entity = _revitFactory.NewEntity(watermarkSchema);
            // The list is serialized into a single string, which replaces the previous Data value.
            entity.Set<string>("Data", JsonConvert.SerializeObject(watermarks));
            element.SetEntity(entity);
            return true;
        }
        catch (Exception exception)
        {
            _log(exception.ToString());
        }

        return false;
    }

    /// <summary>
    /// Returns the registered type schema, or builds one with a single Guid field, RevisionId.
    /// </summary>
    private ISchema GetSchema()
    {
        var lookupSchema = _revitFactory.Schema.Lookup(_schemaGuid);

        if (lookupSchema != null && !lookupSchema.IsNull)
            //Schema has been established.
            return lookupSchema;

        var schemaBuilder = _revitFactory.NewSchemaBuilder(_schemaGuid);
        schemaBuilder.SetReadAccessLevel(AccessLevel.Public);
        schemaBuilder.SetWriteAccessLevel(AccessLevel.Public);
        schemaBuilder.SetVendorId("FENSATIA");
        schemaBuilder.AddSimpleField("RevisionId", typeof(Guid))
            .SetDocumentation(
                "The GUID assigned to this version of the FamilyType or ElementType by Brariria.");
        schemaBuilder.SetSchemaName("BraririaRevisionInfo");
        lookupSchema = schemaBuilder.Finish();
        return lookupSchema;
    }

    /// <summary>
    /// Does nothing if the schema was never registered; otherwise it erases the schema and every
    /// entity of it in doc.
    /// </summary>
    private void RemoveSchema(IDocument doc, Guid schemaGuid)
    {
        var schema = _revitFactory.Schema.Lookup(schemaGuid);
        if (schema != null && !schema.IsNull) doc.EraseSchemaAndAllEntities(schema);
    }

    /// <summary>
    /// Same lookup-or-build pattern as GetSchema, with the ModifiedInProject, OverwriteExisting and
    /// RememberOverwrite bool fields added after RevisionId.
    /// </summary>
    private ISchema GetFamilySchema()
    {
        var lookupSchema = _revitFactory.Schema.Lookup(_familySchemaGuid);

        if (lookupSchema == null || lookupSchema.IsNull)
        {
            var schemaBuilder = _revitFactory.NewSchemaBuilder(_familySchemaGuid);
            schemaBuilder.SetReadAccessLevel(AccessLevel.Public);
            schemaBuilder.SetWriteAccessLevel(AccessLevel.Public);
            schemaBuilder.SetVendorId("FENSATIA");
            schemaBuilder.AddSimpleField("RevisionId", typeof(Guid))
                .SetDocumentation(
                    "The GUID assigned to this version of the FamilyType or ElementType by Brariria.");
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
            lookupSchema = schemaBuilder.Finish();
        }

        return lookupSchema;
    }

    /// <summary>
    /// Builds the history schema with one string field, Data, when it is not registered yet.
    /// </summary>
    private ISchema GetWatermarkSchema()
    {
        var lookupSchema = _revitFactory.Schema.Lookup(_watermarkSchemaGuid);

        if (lookupSchema == null || lookupSchema.IsNull)
        {
            var schemaBuilder = _revitFactory.NewSchemaBuilder(_watermarkSchemaGuid);
            schemaBuilder.SetReadAccessLevel(AccessLevel.Public);
            schemaBuilder.SetWriteAccessLevel(AccessLevel.Public);
            schemaBuilder.SetVendorId("FENSATIA");
            schemaBuilder.SetSchemaName("BraririaHistory");
            schemaBuilder.AddSimpleField("Data", typeof(string))
                .SetDocumentation("The historical data of BRARIRIA revisions.");
            lookupSchema = schemaBuilder.Finish();
        }

        return lookupSchema;
    }

    /// <summary>
    /// Builds the schema with one int field, targetElementId, which GetTargetElementId reads and
    /// SetTargetElementId writes.
    /// </summary>
    private ISchema GetTargetElementSchema()
    {
        var lookupSchema = _revitFactory.Schema.Lookup(_targetElementSchemaGuid);

        if (lookupSchema != null && !lookupSchema.IsNull) //Schema already exists
            return lookupSchema;

        var schemaBuilder = _revitFactory.NewSchemaBuilder(_targetElementSchemaGuid);
        schemaBuilder.SetReadAccessLevel(AccessLevel.Public);
        schemaBuilder.SetWriteAccessLevel(AccessLevel.Public);
        schemaBuilder.SetVendorId("FENSATIA");
        schemaBuilder
            .AddSimpleField("targetElementId", typeof(int))
            .SetDocumentation(
                "The ID of important element of the document - systemtype | view element ID");
        schemaBuilder.SetSchemaName("TargetElement");
        lookupSchema = schemaBuilder.Finish();
        return lookupSchema;
    }
}
