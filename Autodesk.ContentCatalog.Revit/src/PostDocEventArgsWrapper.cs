/*
 * Adds the event's document, wrapped in a DocumentWrapper, on top of the post-event arguments the
 * base class keeps.
 */
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.Revit.DB.Events;

namespace Autodesk.ContentCatalog.Revit
{
  public class PostDocEventArgsWrapper : PostEventArgsWrapper, IPostDocEventArgs, IPostEventArgs, IRevitEventArgs
  {
    /// <summary>
    /// Reads the base field with an as-cast, so it is null if that field holds other post-event
    /// arguments.
    /// </summary>
    protected PostDocEventArgs _postDocEventArgs
    {
      get => this._postEventArgs as PostDocEventArgs;
      set => this._postEventArgs = (Autodesk.Revit.DB.Events.PostEventArgs) value;
    }

    public PostDocEventArgsWrapper(PostDocEventArgs e)
      : base((PostEventArgs) e)
    {
    }

    /// <summary>
    /// Builds a new DocumentWrapper on each read.
    /// </summary>
    public IDocument Document => new DocumentWrapper(this._postDocEventArgs.Document);
  }
}
