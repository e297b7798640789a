/*
 * Revision settings for a document: cloud spacing, the numbering scheme, and the alphanumeric or
 * numeric numbering settings for a given document. IsAcceptableRevisionCloudSpacing can test a
 * spacing value before it is assigned.
 */
namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IRevisionSettings : IElement
    {
        IAlphanumericRevisionSettings GetAlphanumericRevisionSettings(IDocument doc);
        INumericRevisionSettings GetNumericRevisionSettings(IDocument doc);
        bool IsAcceptableRevisionCloudSpacing(double v);
        double RevisionCloudSpacing { get; set; }
        Autodesk.ContentCatalog.RevitCommon.Enums.RevisionNumbering RevisionNumbering { get; set; }
    }
}
