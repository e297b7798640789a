/*
 * Wraps a Revit Category that may be null, and also provides the static Category lookups through
 * IStaticCategory. Most instance members check IsNull and return null or BuiltInCategory.INVALID
 * instead of failing. The lookup methods ignore the stored category; they unwrap their arguments,
 * call Revit's static Category methods and wrap the result. Enum values cross between RevitCommon
 * and Revit by numeric cast.
 */
using System;
using System.Collections.Generic;
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.ContentCatalog.RevitCommon.Enums;

namespace Autodesk.ContentCatalog.Revit
{
    public class CategoryWrapper : ICategory, IStaticCategory
    {
        private readonly global::Autodesk.Revit.DB.Category _category;

        public CategoryWrapper(global::Autodesk.Revit.DB.Category category)
        {
            _category = category;
        }

        public global::Autodesk.Revit.DB.Category WrappedValue
        {
            get { return _category; }
        }

        public CategoryType CategoryType
        {
            // Unlike the members below, this reads the category without a null check, so it needs
            // a non-null category.
            get { return (CategoryType)_category.CategoryType; }
        }

        public bool IsNull
        {
            get { return _category == null; }
        }

        public string Name
        {
            get { return _category == null ? null : _category.Name; }
        }

        public IMaterial Material
        {
            // A category without a material still yields a wrapper, one holding null.
            get { return IsNull ? null : new MaterialWrapper(_category?.Material); }
        }

        public IElementId Id
        {
            get { return IsNull ? null : new ElementIdWrapper(_category.Id); }
        }

        public ICategory Parent
        {
            // Null when the category is null or has no parent; otherwise a new wrapper for the
            // parent.
            get { return _category?.Parent == null ? null : new CategoryWrapper(_category?.Parent); }
        }

        public BuiltInCategory BuiltInCategory
        {
            get { return IsNull ? BuiltInCategory.INVALID : (BuiltInCategory)_category.BuiltInCategory; }
        }

        public ICategory GetCategory(IDocument doc, BuiltInCategory cat)
        {
            // The document must be a DocumentWrapper, and in the overload below the id must be an
            // ElementIdWrapper. Other implementations throw InvalidCastException.
            return new CategoryWrapper(global::Autodesk.Revit.DB.Category.GetCategory(
                ((DocumentWrapper)doc).WrappedValue, (global::Autodesk.Revit.DB.BuiltInCategory)cat));
        }

        public ICategory GetCategory(IDocument doc, IElementId eid)
        {
            return new CategoryWrapper(global::Autodesk.Revit.DB.Category.GetCategory(
                ((DocumentWrapper)doc).WrappedValue, ((ElementIdWrapper)eid).WrappedValue));
        }

        public BuiltInCategory GetBuiltInCategory(IForgeTypeId categoryTypeId)
        {
            return (BuiltInCategory)global::Autodesk.Revit.DB.Category.GetBuiltInCategory(((ForgeTypeIdWrapper)categoryTypeId).WrappedValue);
        }

        public IForgeTypeId GetBuiltInCategoryTypeId(BuiltInCategory categoryId)
        {
            return new ForgeTypeIdWrapper(global::Autodesk.Revit.DB.Category.GetBuiltInCategoryTypeId((global::Autodesk.Revit.DB.BuiltInCategory)categoryId));
        }

        public bool IsBuiltInCategory(IForgeTypeId categoryTypeId)
        {
            return global::Autodesk.Revit.DB.Category.IsBuiltInCategory(((ForgeTypeIdWrapper)categoryTypeId).WrappedValue);
        }

        public bool IsBuiltInCategoryValid(BuiltInCategory builtInCategory)
        {
            return global::Autodesk.Revit.DB.Category.IsBuiltInCategoryValid((global::Autodesk.Revit.DB.BuiltInCategory)builtInCategory);
        }


        public IDictionary<String, ICategory> SubCategories
        {
            get
            {
                // Needs a non-null category. A fresh dictionary is built on each read, keyed by
                // subcategory name. If two subcategories share a name, the later one replaces the
                // earlier, and a null SubCategories gives an empty dictionary.
                var subCategories = new Dictionary<String, ICategory>();
                if (_category.SubCategories != null)
                {
                    foreach (global::Autodesk.Revit.DB.Category subCategory in _category.SubCategories)
                    {
                        subCategories[subCategory.Name] = new CategoryWrapper(subCategory);
                    }
                }
                return subCategories;
            }
        }
    }
}
