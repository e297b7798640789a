/*
 * Abstract base for wrappers of Revit BaseArray elements. It shares the element wrapper's stored
 * field and leaves the member count and the member id lists to subclasses.
 */
using System.Collections.Generic;
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.Revit.DB;

namespace Autodesk.ContentCatalog.Revit
{
    public abstract class BaseArrayWrapper : ElementWrapper, IBaseArray
    {
        protected BaseArray _baseArray { get { return _element as BaseArray; } set { _element = value; } }
        public BaseArrayWrapper(BaseArray baseArray) : base(baseArray) { }
        public new BaseArray WrappedValue { get { return _baseArray; } }
        /// <summary>
        /// Each read makes a new FamilyParameterWrapper. The setter needs a FamilyParameterWrapper:
        /// any other IFamilyParameter turns `as` into null, and reading WrappedValue then throws.
        /// </summary>
        public IFamilyParameter Label { get { return new FamilyParameterWrapper(_baseArray.Label); } set { _baseArray.Label = (value as FamilyParameterWrapper).WrappedValue; } }
        public abstract int NumMembers { get; set; }
        public abstract ICollection<IElementId> GetCopiedMemberIds();
        public abstract ICollection<IElementId> GetOriginalMemberIds();
    }
}
