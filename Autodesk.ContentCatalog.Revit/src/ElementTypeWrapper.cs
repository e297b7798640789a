/*
 * Wraps a Revit ElementType behind IElementType, passing name, category, family name, preview
 * image, parameters and copy, delete and rename flags through to the underlying type. The
 * constructor takes either a raw ElementType or another ElementTypeWrapper and unwraps the latter,
 * so both the base ElementWrapper and the _elementType field hold the Revit object. Revit objects
 * returned to callers come back in new wrappers.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Linq;
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.Revit.DB;

namespace Autodesk.ContentCatalog.Revit
{
    public class ElementTypeWrapper : ElementWrapper, IElementType
    {
        protected ElementType _elementType;


        /// <summary>
        /// Any IElement argument is cast to ElementTypeWrapper, so other IElement implementations
        /// throw InvalidCastException; any other object goes through the as cast, leaving
        /// _elementType null when it is not an ElementType.
        /// </summary>
        public ElementTypeWrapper(object elementType) : base((elementType as ElementTypeWrapper)?.WrappedValue ?? elementType)
        {
            if (elementType is IElement)
            {
                _elementType = ((ElementTypeWrapper)elementType).WrappedValue;
            }
            else
            {
                _elementType = elementType as ElementType;
            }
        }

        public ElementType WrappedValue => _elementType;

        public ICategory Category
        {
            get
            {
                var c = _elementType.Category;
                // A type without a category yields null rather than a wrapper around null.
                return c == null ? null : new CategoryWrapper(c);
            }
        }

        public bool IsFamilySymbol => _elementType is FamilySymbol;

        public bool IsICADLinkType => _elementType is CADLinkType;

        public string Name
        {
            get
            {
                return _elementType.Name;
            }
            set
            {
                _elementType.Name = value;
            }
        }

        public string FamilyName
        {
            get
            {
                return _elementType.FamilyName;
            }

        }

        public IElementId Id => new ElementIdWrapper(_elementType.Id);

        public Bitmap GetPreviewImage(System.Drawing.Size size)
        {
            return _elementType.GetPreviewImage(size); 
        }

        /// <summary>
        /// Falls back to the family name when Category is null: a type with no category and
        /// FamilyName "Door" reports "Door".
        /// </summary>
        public string CategoryName => _elementType.Category != null ? _elementType.Category.Name : _elementType.FamilyName;

        public IParameter GetFamilyNameBuiltInParameter()
        {
            return new ParameterWrapper(_elementType.get_Parameter(Autodesk.Revit.DB.BuiltInParameter.ALL_MODEL_FAMILY_NAME));
        }


        public Type GetWrappedType()
        {
            return _elementType.GetType();
        }

        /// <summary>
        /// Explicit interface member, reachable only through IElementType; OfType keeps only
        /// Parameter items, and each read builds a fresh list of wrappers.
        /// </summary>
        List<IParameter> IElementType.Parameters => _elementType.Parameters.OfType<Parameter>().Select(p => (IParameter)new ParameterWrapper(p)).ToList();

        /// <summary>
        /// Revit's Duplicate returns an ElementType, so the new wrapper takes the constructor's
        /// as-cast branch.
        /// </summary>
        public IElementType Duplicate(string name)
        {
            return new ElementTypeWrapper(_elementType.Duplicate(name));
        }

        public bool CanBeCopied => _elementType.CanBeCopied;

        public bool CanBeDeleted => _elementType.CanBeDeleted;

        public bool CamBeRenamed => _elementType.CanBeRenamed;
    }
}
