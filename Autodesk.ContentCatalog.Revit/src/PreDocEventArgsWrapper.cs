/*
 * Adds the event's document, wrapped in a DocumentWrapper, on top of the pre-event arguments the
 * base class keeps.
 */
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.Revit.DB.Events;

namespace Autodesk.ContentCatalog.Revit
{
  public class PreDocEventArgsWrapper : PreEventArgsWrapper, IPreDocEventArgs, IPreEventArgs, IRevitEventArgs
  {
    /// <summary>
    /// Reads the base field with an as-cast, so it is null if that field holds other pre-event
    /// arguments.
    /// </summary>
    protected PreDocEventArgs _preDocEventArgs
    {
      get => this._preEventArgs as PreDocEventArgs;
      set => this._preEventArgs = (Autodesk.Revit.DB.Events.PreEventArgs) value;
    }

    public PreDocEventArgsWrapper(PreDocEventArgs e)
      : base((PreEventArgs) e)
    {
    }

    /// <summary>
    /// Builds a new DocumentWrapper on each read.
    /// </summary>
    public IDocument Document => new DocumentWrapper(this._preDocEventArgs.Document);
  }
}
