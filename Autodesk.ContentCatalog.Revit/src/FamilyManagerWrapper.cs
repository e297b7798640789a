using System.Collections.Generic;
using System.Linq;
using Autodesk.ContentCatalog.RevitCommon;
using RVT = Autodesk.Revit.DB;

namespace Autodesk.ContentCatalog.Revit
{
    /// <summary>
    /// Wraps the family manager of a family document.
    /// </summary>
    public class FamilyManagerWrapper : IFamilyManager
    {
        private RVT.FamilyManager _familyManager;

        public FamilyManagerWrapper(RVT.FamilyManager familyManager)
        {
            _familyManager = familyManager;
        }

        /// <summary>
        /// A new list of wrappers on every read.
        /// </summary>
        public IList<IFamilyParameter> Parameters
        {
            get
            {
                return _familyManager.Parameters.Cast<RVT.FamilyParameter>()
                    .Select(p => (IFamilyParameter)new FamilyParameterWrapper(p))
                    .ToList();
            }
        }
    }
}
