/*
 * A single revision entry. Its issue details can be edited, but its revision number and sequence
 * number are read-only.
 */
namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IRevision
    {
        string Description { get; set; }
        bool Issued { get; set; }
        string IssuedBy { get; set; }
        string IssuedTo { get; set; }
        string RevisionDate { get; set; }
        string RevisionNumber { get; }
        int SequenceNumber { get; }
    }
}
