/*
 * Contract for reading and setting a revision Guid on an element and a list of company Guids on a
 * document, and for reading a document's project Guid; each setter returns a bool.
 */
using Autodesk.ContentCatalog.RevitCommon;
using System;
using System.Collections.Generic;

namespace Autodesk.ContentCatalog.RevitToolbar.Interfaces
{
    public interface ISchemaHandler
    {
        Guid? GetRevisionId(IElement element);

        bool SetRevisionId(IElement element, Guid revisionId);

        List<Guid> GetCompanyIds(IDocument document);

        bool SetCompanyIds(IDocument document, List<Guid> companyIds);

        Guid GetProjectId(IDocument document);
    }
}
