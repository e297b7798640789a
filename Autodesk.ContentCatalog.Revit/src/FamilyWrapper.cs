using System.Collections.Generic;
using System.Linq;
using Autodesk.ContentCatalog.RevitCommon;
using RVT = Autodesk.Revit.DB;

namespace Autodesk.ContentCatalog.Revit
{
    /// <summary>
    /// Wraps a host family through the base _element; its types are read from the family's
    /// document on each call.
    /// </summary>
    public class FamilyWrapper : ElementWrapper, IFamily
    {
        /// <summary>
        /// The Family view of the base element field; reads yield null if the element is not a
        /// Family.
        /// </summary>
        protected RVT.Family _family
        {
            get
            {
                return _element as RVT.Family;
            }
            set
            {
                _element = value;
            }
        }

        public FamilyWrapper(RVT.Family family) : base(family)
        {
        }

        public RVT.Family WrappedValue => _family;

        /// <summary>
        /// Null when the family has no category.
        /// </summary>
        public ICategory FamilyCategory => _family.FamilyCategory == null ? null : new CategoryWrapper(_family.FamilyCategory);

        /// <summary>
        /// The family's types in the order of GetFamilySymbolIds, each looked up in the family's
        /// document.
        /// </summary>
        public IEnumerable<IFamilySymbol> Symbols
        {
            get
            {
                return _family.GetFamilySymbolIds()
                    .Select(id => _family.Document.GetElement(id) as RVT.FamilySymbol)
                    .Where(symbol => symbol != null)
                    .Select(symbol => (IFamilySymbol)new FamilySymbolWrapper(symbol))
                    .ToList();
            }
        }

        public ISet<IElementId> GetFamilySymbolIds()
        {
            return new HashSet<IElementId>(_family.GetFamilySymbolIds().Select(id => (IElementId)new ElementIdWrapper(id)));
        }
    }
}
