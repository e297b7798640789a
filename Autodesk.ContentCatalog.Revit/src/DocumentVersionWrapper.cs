/*
 * Wraps a Revit DocumentVersion so RevitCommon code can read its save count and version GUID and
 * compare versions.
 */
using Autodesk.ContentCatalog.RevitCommon;
using System;

namespace Autodesk.ContentCatalog.Revit
{
    public class DocumentVersionWrapper : IDocumentVersion
    {
        private readonly Autodesk.Revit.DB.DocumentVersion _documentVersion;
        public DocumentVersionWrapper(Autodesk.Revit.DB.DocumentVersion documentVersion) => _documentVersion = documentVersion;
        public Autodesk.Revit.DB.DocumentVersion WrappedValue => _documentVersion;

        /// <summary>
        /// Revit compares the two wrapped values; other must be a non-null DocumentVersionWrapper,
        /// or the cast or dereference throws.
        /// </summary>
        public bool IsEqual(IDocumentVersion other) => _documentVersion.IsEqual(((DocumentVersionWrapper)other).WrappedValue);
        public int NumberOfSaves => _documentVersion.NumberOfSaves;
        public Guid VersionGUID => _documentVersion.VersionGUID;
    }
}
