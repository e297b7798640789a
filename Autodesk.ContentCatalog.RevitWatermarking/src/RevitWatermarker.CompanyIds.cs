using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.ContentCatalog.RevitCommon.Enums;

namespace Autodesk.ContentCatalog.RevitWatermarking;

public partial class RevitWatermarker
{
    private readonly Guid _projectSpaceSchemaGuid = new("be2fc712-7b7c-492a-99aa-cb3cd34c3e2e");

    /// <summary>
    /// The document whose ids GetCompanyIds read last; SetCompanyIds writes to it.
    /// </summary>
    private IDocument? _companyIdsDocument;

    /// <summary>
    /// Reads the ids from the project information and remembers the document for SetCompanyIds.
    /// The result is empty when no entity is stored.
    /// </summary>
    public List<Guid> GetCompanyIds(IDocument document)
    {
        _companyIdsDocument = document;
        var projectSpaceSchema = GetProjectSpaceSchema();
        var entity = document.ProjectInformation.GetEntity(projectSpaceSchema);
        if (!entity.IsValid()) return new List<Guid>();
        return entity.Get<IList<Guid>>(projectSpaceSchema.GetField("CompanyIds"))?.ToList() ?? new List<Guid>();
    }

    /// <summary>
    /// Writes the whole list to the document GetCompanyIds read last, replacing the ids stored
    /// before, in its own transaction; false when no document was read or the write fails.
    /// </summary>
    public bool SetCompanyIds(List<Guid> companyIds)
    {
        if (_companyIdsDocument == null) return false;
        ITransaction? transaction = null;
        try
        {
            transaction = _revitFactory.NewTransaction(_companyIdsDocument, "BRARIRIA Information");
            transaction.Start();
            var projectSpaceSchema = GetProjectSpaceSchema();
            var entity = _revitFactory.NewEntity(projectSpaceSchema);
            entity.Set<IList<Guid>>(projectSpaceSchema.GetField("CompanyIds"), companyIds);
            _companyIdsDocument.ProjectInformation.SetEntity(entity);
            transaction.Commit();
            return true;
        }
        catch (Exception exception)
        {
            _log(exception.ToString());
            transaction?.RollBack();
            return false;
        }
    }

    /// <summary>
    /// The same schema the add-in tags projects with, so both read the same ids.
    /// </summary>
    private ISchema GetProjectSpaceSchema()
    {
        var lookupSchema = _revitFactory.Schema.Lookup(_projectSpaceSchemaGuid);

        if (lookupSchema != null && !lookupSchema.IsNull)
            return lookupSchema;

        var schemaBuilder = _revitFactory.NewSchemaBuilder(_projectSpaceSchemaGuid);
        schemaBuilder.SetReadAccessLevel(AccessLevel.Public);
        schemaBuilder.SetWriteAccessLevel(AccessLevel.Public);
        schemaBuilder.SetVendorId("FENSATIA");
        schemaBuilder.AddArrayField("CompanyIds", typeof(Guid))
            .SetDocumentation("The GUIDs of the companies whose users have worked on this project.");
        schemaBuilder.SetSchemaName("ProjectSpaceInfo");
        lookupSchema = schemaBuilder.Finish();
        return lookupSchema;
    }
}
