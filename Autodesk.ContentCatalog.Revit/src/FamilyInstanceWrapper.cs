using Autodesk.ContentCatalog.RevitCommon;
using RVT = Autodesk.Revit.DB;

namespace Autodesk.ContentCatalog.Revit
{
    /// <inheritdoc cref="Autodesk.Revit.DB.FamilyInstance"/>
    public class FamilyInstanceWrapper : InstanceWrapper, IFamilyInstance
    {
        /// <summary>
        /// The FamilyInstance view of the base element field; reads yield null if the element is
        /// not a FamilyInstance.
        /// </summary>
        protected RVT.FamilyInstance _familyInstance
        {
            get
            {
                return _element as RVT.FamilyInstance;
            }
            set
            {
                _element = value;
            }
        }

        public FamilyInstanceWrapper(RVT.FamilyInstance familyInstance) : base(familyInstance)
        {
        }

        /// <summary>
        /// Null when the instance has no type.
        /// </summary>
        public IFamilySymbol Symbol => _familyInstance.Symbol == null ? null : new FamilySymbolWrapper(_familyInstance.Symbol);
    }
}
