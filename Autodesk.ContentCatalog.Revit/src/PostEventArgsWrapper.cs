/*
 * Wraps Revit post-event arguments, storing them in the base field and exposing the event's
 * outcome as the shared EventStatus enum.
 */
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.Revit.DB.Events;

namespace Autodesk.ContentCatalog.Revit
{
  public class PostEventArgsWrapper : RevitEventArgsWrapper, IPostEventArgs, IRevitEventArgs
  {
    /// <summary>
    /// The getter returns null when the base field holds event arguments of another kind.
    /// </summary>
    protected PostEventArgs _postEventArgs
    {
      get => this._revitEventArgs as PostEventArgs;
      set => this._revitEventArgs = (RevitEventArgs) value;
    }

    public PostEventArgsWrapper(PostEventArgs e)
      : base((RevitEventArgs) e)
    {
    }

    /// <summary>
    /// Casts by numeric value, so each Revit status maps to the shared enum member with the same
    /// underlying number.
    /// </summary>
    public Autodesk.ContentCatalog.RevitCommon.EventStatus Status => (Autodesk.ContentCatalog.RevitCommon.EventStatus)this._postEventArgs.Status;
  }
}
