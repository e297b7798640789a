/*
 * Exposes a Revit Area through IArea on top of SpatialElementWrapper, reading the area back from
 * the base class's _spatialElement field rather than keeping its own copy.
 */
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.Revit.DB;

namespace Autodesk.ContentCatalog.Revit
{
	public class AreaWrapper : SpatialElementWrapper, IArea
    {
        private Area _area
        {
            get { return _spatialElement as Area; }
        }


		public AreaWrapper(Area area) : base(area)
		{
		}
		
		public bool IsGrossInterior
		{
			get      
			{
				 return _area.IsGrossInterior;
			}
		}
		
		public Area WrappedValue
		{
			get { return _area; }
		}	
	}
}
