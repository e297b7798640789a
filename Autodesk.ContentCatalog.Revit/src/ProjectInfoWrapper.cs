/*
 * Exposes the project information element of a Revit document as read-write string properties.
 * Each getter and setter passes straight through to the wrapped ProjectInfo stored in the base
 * element field, with no caching or validation. Revit accepts the writes only inside an open
 * transaction on the owning document, so callers must start one before setting any property.
 */
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.Revit.DB;

namespace Autodesk.ContentCatalog.Revit
{
  public class ProjectInfoWrapper : ElementWrapper, IProjectInfo, IElement
  {
    /// <summary>
    /// The getter returns null when the base field holds an element that is not a ProjectInfo, and
    /// every property below then throws.
    /// </summary>
    protected ProjectInfo _projectInfo
    {
      get => this._element as ProjectInfo;
      set => this._element = (Element) value;
    }

    public ProjectInfoWrapper(ProjectInfo projectInfo)
      : base((Element) projectInfo)
    {
    }

    /// <summary>
    /// Each property reads or writes the Revit value directly, so a change is visible to any other
    /// reader of that element at once.
    /// </summary>
    public string Address
    {
      get => this._projectInfo.Address;
      set => this._projectInfo.Address = value;
    }

    public string Author
    {
      get => this._projectInfo.Author;
      set => this._projectInfo.Author = value;
    }

    public string BuildingName
    {
      get => this._projectInfo.BuildingName;
      set => this._projectInfo.BuildingName = value;
    }

    public string ClientName
    {
      get => this._projectInfo.ClientName;
      set => this._projectInfo.ClientName = value;
    }

    /// <summary>
    /// Held as plain text; the value is passed through with no date parsing or formatting.
    /// </summary>
    public string IssueDate
    {
      get => this._projectInfo.IssueDate;
      set => this._projectInfo.IssueDate = value;
    }

    public string Number
    {
      get => this._projectInfo.Number;
      set => this._projectInfo.Number = value;
    }

    public string OrganizationDescription
    {
      get => this._projectInfo.OrganizationDescription;
      set => this._projectInfo.OrganizationDescription = value;
    }

    public string OrganizationName
    {
      get => this._projectInfo.OrganizationName;
      set => this._projectInfo.OrganizationName = value;
    }

    /// <summary>
    /// This is the project's own status text, separate from any event status.
    /// </summary>
    public string Status
    {
      get => this._projectInfo.Status;
      set => this._projectInfo.Status = value;
    }
  }
}
