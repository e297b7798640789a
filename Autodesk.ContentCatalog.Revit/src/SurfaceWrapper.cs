/*
 * Adapts a Revit Surface to ISurface, holding the given surface and forwarding its validity check.
 */
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.Revit.DB;

namespace Autodesk.ContentCatalog.Revit
{
	public class SurfaceWrapper : ISurface
	{
		protected Surface _surface { get; set; }

		public SurfaceWrapper(Surface surface)
		{
			_surface = surface;
		}

		public Surface WrappedValue
		{
			get { return _surface; }
		}

		public bool IsValidObject
		{
			get
			{
				// Reads Revit's IsValidObject on each call rather than caching it.
				return _surface.IsValidObject;
			}
		}
	}
}
