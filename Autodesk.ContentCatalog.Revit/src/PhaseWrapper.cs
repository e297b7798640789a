/*
 * Exposes a Revit Phase as an IPhase by reusing the base class's element field, reading it back
 * with an as-cast.
 */
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.Revit.DB;

namespace Autodesk.ContentCatalog.Revit
{
  public class PhaseWrapper : ElementWrapper, IPhase, IElement
  {
    /// <summary>
    /// Returns null when the base field holds an element that is not a Phase.
    /// </summary>
    protected Phase _phase
    {
      get => this._element as Phase;
      set => this._element = (Element) value;
    }

    public PhaseWrapper(Phase phase)
      : base((Element) phase)
    {
    }

    public Phase WrappedValue => this._phase;
  }
}
