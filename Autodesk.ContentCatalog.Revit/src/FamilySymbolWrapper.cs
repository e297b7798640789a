using Autodesk.ContentCatalog.RevitCommon;
using RVT = Autodesk.Revit.DB;

namespace Autodesk.ContentCatalog.Revit
{
    /// <summary>
    /// Wraps a family type through the base _elementType field.
    /// </summary>
    public class FamilySymbolWrapper : ElementTypeWrapper, IFamilySymbol
    {
        /// <summary>
        /// The FamilySymbol view of the base type field; null when the wrapper was built from null.
        /// </summary>
        protected RVT.FamilySymbol _familySymbol => _elementType as RVT.FamilySymbol;

        public FamilySymbolWrapper(RVT.FamilySymbol familySymbol) : base(familySymbol)
        {
        }

        public RVT.FamilySymbol WrappedValue => _familySymbol;

        public IFamily Family => new FamilyWrapper(_familySymbol.Family);

        public bool IsActive => _familySymbol.IsActive;

        /// <summary>
        /// Needs an open transaction, like the host call.
        /// </summary>
        public void Activate()
        {
            _familySymbol.Activate();
        }
    }
}
