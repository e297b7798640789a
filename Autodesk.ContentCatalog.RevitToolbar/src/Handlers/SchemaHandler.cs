/*
 * Reads and writes identifiers kept as Revit extensible storage entities, on individual elements
 * and on a document's ProjectInformation element, through wrappers supplied by IRevitFactory.
 * Three private methods each look up a schema by its GUID, or build and register it on first use,
 * so every public read or write starts by fetching its schema. Revision ids are stored per
 * element, while the company id list and the project id are stored on the document. Every write
 * creates a fresh entity, so storing replaces any earlier values held under that schema. Except
 * for GetRevisionId, the public methods catch exceptions and report them as false, an empty list
 * or a new GUID.
 */
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.ContentCatalog.RevitCommon.Enums;
using Autodesk.ContentCatalog.RevitToolbar.Interfaces;
using System;
using System.Collections.Generic;

namespace Autodesk.ContentCatalog.RevitToolbar.Handlers
{
    /// <summary>
    /// Used to handled the read and write interactions for Brariria Revit specific information.
    /// </summary>
    internal class SchemaHandler : ISchemaHandler
    {
        private readonly IRevitFactory _revitFactory;
        private readonly Guid _oldSchemaGuid = new Guid("1d16003d-e67e-42bc-9ec1-9ac85a97bcc2");
        /// <summary>
        /// Identifies the schema holding one RevisionId GUID per element, used by GetRevisionId and
        /// SetRevisionId.
        /// </summary>
        private readonly Guid _schemaGuid = new Guid("0c1e0fcf-9f74-44c7-bdb9-fce5a7e973a0");
        /// <summary>
        /// Identifies the schema holding the CompanyIds array on a document's project information.
        /// </summary>
        private readonly Guid _projectSpaceSchemaGuid = new Guid("be2fc712-7b7c-492a-99aa-cb3cd34c3e2e");
        /// <summary>
        /// Identifies the schema holding the projectId read and created by GetProjectId.
        /// </summary>
        private readonly Guid _analyticsSchemaGuid = new Guid("FD1CA1F2-8BDF-4149-B980-C56018E0DBCC");

        public SchemaHandler(IRevitFactory revitFactory)
        {
            _revitFactory = revitFactory;
        }

        /// <summary>
        /// Finds the revision schema by GUID and builds it only when the lookup finds nothing.
        /// </summary>
        private ISchema GetSchema()
        {
            var schema = _revitFactory.Schema.Lookup(_schemaGuid);
            // A lookup can return a wrapper whose IsNull is set, and that case is treated the same
            // as not found.
            if (schema is not null && !schema.IsNull)
                return schema;

            var builder = _revitFactory.NewSchemaBuilder(_schemaGuid);

            builder.SetReadAccessLevel(AccessLevel.Public);
            builder.SetWriteAccessLevel(AccessLevel.Public);
            builder.SetVendorId("INVL");
            var fieldBuilder = builder.AddSimpleField("RevisionId", typeof(Guid));
            fieldBuilder.SetDocumentation("The GUID assigned to this version of the FamilyType or ElementType by Brariria.");

            builder.SetSchemaName("BraririaRevisionInfo");

            // Finish registers the schema, so later lookups with the same GUID return it instead
            // of building it again.
            schema = builder.Finish();

            return schema;
        }

        private ISchema GetProjectSpaceSchema()
        {
            var schema = _revitFactory.Schema.Lookup(_projectSpaceSchemaGuid);

            if (schema is not null && !schema.IsNull)
                return schema;

            var builder = _revitFactory.NewSchemaBuilder(_projectSpaceSchemaGuid);

            builder.SetReadAccessLevel(AccessLevel.Public);
            builder.SetWriteAccessLevel(AccessLevel.Public);
            builder.SetVendorId("INVL");
            // An array field, so a single entity can hold any number of company GUIDs.
            var fieldBuilder1 = builder.AddArrayField("CompanyIds", typeof(Guid));
            fieldBuilder1.SetDocumentation("GUIDs that are the ");

            builder.SetSchemaName("ProjectSpaceInfo");

            schema = builder.Finish();

            return schema;
        }

        private ISchema GetAnalyticsSchema()
        {
            var schema = _revitFactory.Schema.Lookup(_analyticsSchemaGuid);
            if (schema is not null && !schema.IsNull)
                return schema;

            var builder = _revitFactory.NewSchemaBuilder(_analyticsSchemaGuid);

            builder.SetReadAccessLevel(AccessLevel.Public);
            builder.SetWriteAccessLevel(AccessLevel.Public);
            builder.SetVendorId("INVL");
            // This field name must match the "projectId" string that GetProjectId reads and
            // writes.
            var fieldBuilder = builder.AddSimpleField("projectId", typeof(Guid));
            fieldBuilder.SetDocumentation("The GUID assigned to this project document by BRARIRIA");

            builder.SetSchemaName("BraririaProjectId");

            schema = builder.Finish();

            return schema;
        }

        /// <summary>
        /// Gets the RevisionId of an Element.
        /// </summary>
        /// <param name="element"></param>
        /// <returns></returns>
        public Guid? GetRevisionId(IElement element)
        {
            var schema = GetSchema();
            var entity = element.GetEntity(schema);

            // A missing or invalid entity means no revision id has been written, so the result is
            // null rather than Guid.Empty.
            if (entity is null || !entity.IsValid())
                return null;
            return entity.Get<Guid>(schema.GetField("RevisionId"));
        }

        /// <summary>
        /// Sets the RevisionId on an Element.
        /// </summary>
        /// <param name="element"></param>
        /// <param name="revisionId"></param>
        /// <returns></returns>
        public bool SetRevisionId(IElement element, Guid revisionId)
        {
            // Any exception, from schema creation through SetEntity, becomes false. No transaction
            // is opened here, unlike SetCompanyIds and GetProjectId.
            try
            {
                var schema = GetSchema();
                // A new entity replaces whatever revision entity the element already held.
                var entity = _revitFactory.NewEntity(schema);

                var field = schema.GetField("RevisionId");
                entity.Set(field, revisionId);

                element.SetEntity(entity);

                return true;
            }
            catch { return false; }
        }

        /// <summary>
        /// Gets the list of all CompanyIds that have been written to a Revit document/model.
        /// </summary>
        /// <param name="document"></param>
        /// <returns> List of company GUIDs, empty when none are stored.</returns>
        public List<Guid> GetCompanyIds(IDocument document)
        {
            try
            {
                var schema = GetProjectSpaceSchema();
                var entity = document.ProjectInformation.GetEntity(schema);
                var guids = new List<Guid>();
                var field = schema.GetField("CompanyIds");
                // When nothing has been stored, the list stays empty and is returned as is.
                if (entity.IsValid())
                {
                    var _guids = entity.Get<IList<Guid>>(field);
                    if (_guids is not null)
                    {
                        guids.AddRange(_guids);
                    }
                }
                return guids;
            }
            catch { return new List<Guid>(); }
        }

        /// <summary>
        /// Sets the companyIds on a document.
        /// </summary>
        /// <param name="document"></param>
        /// <returns></returns>
        public bool SetCompanyIds(IDocument document, List<Guid> companyIds)
        {
            ITransaction transaction = null;
            try
            {
                // The schema fetch and entity write both run inside this transaction and are
                // committed together.
                transaction = _revitFactory.NewTransaction(document, "BRARIRIA Information");
                transaction.Start();

                var schema = GetProjectSpaceSchema();
                var entity = _revitFactory.NewEntity(schema);

                var companyIdsField = schema.GetField("CompanyIds");
                // The whole stored list is replaced, not merged. For example, if [A, B] is stored
                // and this is called with [C], [C] is what remains.
                entity.Set<IList<Guid>>(companyIdsField, companyIds);

                document.ProjectInformation.SetEntity(entity);

                transaction.Commit();

                return true;
            }
            catch (Exception)
            {
                // transaction is null when NewTransaction itself threw, hence the null-conditional
                // call.
                transaction?.RollBack();
                return false;
            }
        }

        /// <summary>
        /// Returns the stored project id, or creates, stores and returns one when none exists yet.
        /// </summary>
        public Guid GetProjectId(IDocument document)
        {
            try
            {

                var schema = GetAnalyticsSchema();
                var entity = document.ProjectInformation.GetEntity(schema);
                if (entity is not null && entity.IsValid())
                {
                    var _guid = entity.Get<Guid>("projectId");
                    // Guid.Empty is treated as unset, so the code falls through and generates a
                    // new id.
                    if (_guid != Guid.Empty)
                    {
                        return _guid;
                    }
                }

                // Reached on first use for a document, or when the stored value is empty.
                var transaction = _revitFactory.NewTransaction(document, "Set BRARIRIA Project Id");
                transaction.Start();
                var projectId = Guid.NewGuid();
                entity = _revitFactory.NewEntity(schema);
                var projectIdField = schema.GetField("projectId");
                entity.Set<Guid>(projectIdField, projectId);

                document.ProjectInformation.SetEntity(entity);

                transaction.Commit();
                return projectId;
            }
            catch { }
            // The fallback id is never stored, so repeated failing calls return a different GUID
            // each time.
            return Guid.NewGuid();
        }
    }
}
