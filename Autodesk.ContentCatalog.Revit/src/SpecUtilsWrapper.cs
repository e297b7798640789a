/*
 * Exposes Revit's SpecUtils through the RevitCommon interfaces, wrapping each returned ForgeTypeId
 * in a ForgeTypeIdWrapper and unwrapping incoming ones before the call.
 */
using System.Collections.Generic;
using System.Linq;
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.Revit.DB;

namespace Autodesk.ContentCatalog.Revit
{
	public class SpecUtilsWrapper : ISpecUtils
	{
		public IList<IForgeTypeId> GetAllSpecs()
		{
			return SpecUtils.GetAllSpecs().Select<ForgeTypeId, IForgeTypeId>(x => new ForgeTypeIdWrapper(x)).ToList();
		}

		public bool IsSpec(IForgeTypeId specTypeId)
		{
			// The argument must be a ForgeTypeIdWrapper, because any other IForgeTypeId makes the
			// cast throw.
			return SpecUtils.IsSpec(((ForgeTypeIdWrapper)specTypeId).WrappedValue);
		}

		public bool IsValidDataType(IForgeTypeId dataType)
		{
			return SpecUtils.IsValidDataType(((ForgeTypeIdWrapper)dataType).WrappedValue);
		}
	}
}
