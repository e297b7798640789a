/*
 * Project information element. The identity, client, organization, author and issue fields are all
 * read and written as plain strings, and that includes the issue date.
 */
namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IProjectInfo : IElement
    {
        string Address { get; set; }
        string Author { get; set; }
        string BuildingName { get; set; }
        string ClientName { get; set; }
        string IssueDate { get; set; }
        string Number { get; set; }
        string OrganizationDescription { get; set; }
        string OrganizationName { get; set; }
        string Status { get; set; }
    }
}
