/*
 * Wraps a Revit Plane as IPlane, storing it in the base surface field and wrapping each vector and
 * point as a new XYZWrapper on every read.
 */
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.Revit.DB;

namespace Autodesk.ContentCatalog.Revit
{
  public class PlaneWrapper : SurfaceWrapper, IPlane
  {
    /// <summary>
    /// The getter returns null when the base field holds a surface that is not a Plane.
    /// </summary>
    protected Plane _plane
    {
      get => this._surface as Plane;
      set => this._surface = (Surface) value;
    }

    public PlaneWrapper(Plane plane)
      : base((Surface) plane)
    {
    }

    public Plane WrappedValue => this._plane;

    public IXYZ Normal => new XYZWrapper(this._plane.Normal);

    public IXYZ Origin => new XYZWrapper(this._plane.Origin);

    public IXYZ XVec => new XYZWrapper(this._plane.XVec);

    public IXYZ YVec => new XYZWrapper(this._plane.YVec);
  }
}
