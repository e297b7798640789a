using System.Collections.Generic;
using System.Linq;
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.ContentCatalog.RevitCommon.Enums;
using Autodesk.Revit.DB;

namespace Autodesk.ContentCatalog.Revit
{
    /// <summary>
    /// Class that provides a wrapper around a Revit RevitLinkType object. 
    /// </summary>
    public class RevitLinkTypeWrapper : ElementTypeWrapper, IRevitLinkType
    {
        private Autodesk.Revit.DB.RevitLinkType WrappedValue
        {
            // Shares the element type field with the base wrapper; the cast gives null for other
            // element types.
            get { return _elementType as Autodesk.Revit.DB.RevitLinkType; }
            set { _elementType = value; }
        }

        /// <summary>
        /// Construct an instance wrapper that contains specified Revit RevitLinkType object.
        /// </summary>
        /// <param name="revitLinkType"></param>
        public RevitLinkTypeWrapper(Autodesk.Revit.DB.RevitLinkType revitLinkType) : base(revitLinkType) { }

        /// <summary>
        /// path type
        /// </summary>
        public Autodesk.ContentCatalog.RevitCommon.Enums.PathType PathType
        {
            // Both directions cast enums by number, so the common PathType members must match the
            // Revit values.
            get => (Autodesk.ContentCatalog.RevitCommon.Enums.PathType)WrappedValue.PathType;
            set => WrappedValue.PathType = (Autodesk.Revit.DB.PathType)value;
        }

        /// <summary>
        /// attachment type
        /// </summary>
        public Autodesk.ContentCatalog.RevitCommon.Enums.AttachmentType AttachmentType { get => (Autodesk.ContentCatalog.RevitCommon.Enums.AttachmentType)WrappedValue.AttachmentType; }

        /// <summary>
        /// 获取子对象
        /// </summary>
        /// <returns></returns>
        public ICollection<IElementId> GetChildIds()
        {
            // Copies the ids into a new list, so later changes to the list do not reach the link
            // type.
            return WrappedValue.GetChildIds().Select(e => new ElementIdWrapper(e)).ToList<IElementId>();
        }

        /// <summary>
        /// 获取父对象
        /// </summary>
        /// <returns></returns>
        public IElementId GetParentId()
        {
            // A null id is returned as null rather than as a wrapped null.
            var val = WrappedValue.GetParentId();
            return val == null ? null : new ElementIdWrapper(val);
        }

        /// <summary>
        /// 获取根对象
        /// </summary>
        /// <returns></returns>
        public IElementId GetRootId()
        {
            // Same null handling as GetParentId.
            var val = WrappedValue.GetRootId();
            return val == null ? null : new ElementIdWrapper(val);
        }

        /// <summary>
        /// 是否有保存位置
        /// </summary>
        /// <returns></returns>
        public bool HasSaveablePositions()
        {
            return WrappedValue.HasSaveablePositions();
        }

        /// <summary>
        /// Indicates whether a RevitLinkType is not loaded into more than one open document.
        /// </summary>
        /// <returns></returns>
        public bool IsNotLoadedIntoMultipleOpenDocuments()
        {
            return WrappedValue.IsNotLoadedIntoMultipleOpenDocuments();
        }

        /// <summary>
        /// Indicates whether a link is nested in other links or not.
        /// </summary>
        public bool IsNestedLink { get => WrappedValue.IsNestedLink; }
    }
}
