/*
 * Declares how a revision GUID on elements, company GUIDs and a document's target element id are
 * read and written; the setters report success as a bool.
 */
using Autodesk.ContentCatalog.RevitCommon;

namespace Autodesk.ContentCatalog.RevitWatermarking.Interfaces;

public interface IRevitWatermark
{
    Guid? GetRevisionId(IElement element);
    bool SetRevisionId(IElement element, Guid revisionId);
    List<Guid> GetCompanyIds(IDocument document);
    bool SetCompanyIds(List<Guid> companyIds);
    int GetTargetElementId(IDocument document);
    bool SetTargetElementId(IDocument document, int elementId);
}
