using System;
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.ContentCatalog.RevitCommon.Helpers;
using RVT = Autodesk.Revit.DB;

namespace Autodesk.ContentCatalog.Revit
{
    /// <summary>
    /// Adapts a family parameter to IFamilyParameter. Each wrapper-typed member wraps anew on every
    /// call rather than caching.
    /// </summary>
    public class FamilyParameterWrapper : IFamilyParameter
    {
        private RVT.FamilyParameter _familyParameter;

        public FamilyParameterWrapper(RVT.FamilyParameter familyParameter)
        {
            _familyParameter = familyParameter;
        }

        public RVT.FamilyParameter WrappedValue => _familyParameter;

        public IDefinition Definition => new DefinitionWrapper(_familyParameter.Definition);

        public bool CanAssignFormula => _familyParameter.CanAssignFormula;

        public string Formula => _familyParameter.Formula;

        public IElementId ElementId => new ElementIdWrapper(_familyParameter.Id);

        public IElementId Id => new ElementIdWrapper(_familyParameter.Id);

        /// <summary>
        /// Only shared parameters have a GUID; the others give null.
        /// </summary>
        public Guid? GUID => _familyParameter.IsShared ? _familyParameter.GUID : (Guid?)null;

        public bool IsDeterminedByFormula => _familyParameter.IsDeterminedByFormula;

        public bool IsInstance => _familyParameter.IsInstance;

        public bool IsShared => _familyParameter.IsShared;

        public bool IsReporting => _familyParameter.IsReporting;

        public bool IsReadOnly => _familyParameter.IsReadOnly;

        public bool UserModifiable => _familyParameter.UserModifiable;

        public StorageType StorageType => (StorageType)_familyParameter.StorageType;

        /// <summary>
        /// The unit type id string is mapped through UnitsHelper to the older display unit enum.
        /// </summary>
        [Obsolete("Use GetUnitTypeId")]
        public DisplayUnitType DisplayUnitType => UnitsHelper.UnitToDisplayUnit(_familyParameter.GetUnitTypeId().TypeId);

        public IForgeTypeId GetUnitTypeId()
        {
            return new ForgeTypeIdWrapper(_familyParameter.GetUnitTypeId());
        }

        public bool IsNull => _familyParameter == null;

        /// <summary>
        /// The name of the category that a family type parameter holds, as the document names it;
        /// empty for other parameters.
        /// </summary>
        public string GetBuiltInCategoryName(IDocument document)
        {
            var category = GetCategory(document);
            return category == null ? string.Empty : category.Name;
        }

        /// <summary>
        /// The category that a family type parameter holds; INVALID for other parameters.
        /// </summary>
        public BuiltInCategory GetBuiltInCategory(IDocument document)
        {
            var category = GetCategory(document);
            return category == null ? BuiltInCategory.INVALID : (BuiltInCategory)category.BuiltInCategory;
        }

        public IParameterSet AssociatedParameters => new ParameterSetWrapper(_familyParameter.AssociatedParameters);

        /// <summary>
        /// A family type parameter's data type is a category id; the category is looked up in the
        /// document.
        /// </summary>
        private RVT.Category GetCategory(IDocument document)
        {
            var dataType = _familyParameter.Definition.GetDataType();
            if (!RVT.Category.IsBuiltInCategory(dataType))
            {
                return null;
            }
            return RVT.Category.GetCategory(((DocumentWrapper)document).WrappedValue, RVT.Category.GetBuiltInCategory(dataType));
        }
    }
}
