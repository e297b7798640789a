/*
 * Wraps Revit pre-event arguments in the shared base field and adds no members of its own beyond
 * the typed accessor.
 */
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.Revit.DB.Events;

namespace Autodesk.ContentCatalog.Revit
{
  public class PreEventArgsWrapper : RevitEventArgsWrapper, IPreEventArgs, IRevitEventArgs
  {
    /// <summary>
    /// The getter returns null when the base field holds event arguments of another kind.
    /// </summary>
    protected PreEventArgs _preEventArgs
    {
      get => this._revitEventArgs as PreEventArgs;
      set => this._revitEventArgs = (RevitEventArgs) value;
    }

    public PreEventArgsWrapper(PreEventArgs e)
      : base((RevitEventArgs) e)
    {
    }
  }
}
