using System.Windows;
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.ContentCatalog.RevitCommon.Enums;
using Autodesk.Revit.DB;

namespace Autodesk.ContentCatalog.Revit
{
    /// <summary>
    /// Class that provides a wrapper around a Revit RevitLinkInstance object. 
    /// </summary>
    public class RevitLinkInstanceWrapper : InstanceWrapper, IRevitLinkInstance
    {
        private RevitLinkInstance _RevitLinkInstance
        {
            // The link instance is stored in the base instance field; the cast gives null if
            // another kind of instance was stored there.
            get { return _instance as RevitLinkInstance; }
            set { _instance = value; }
        }

        /// <summary>
        /// Construct an instance wrapper that contains specified Revit RevitLinkInstance object.
        /// </summary>
        /// <param name="instance"></param>
        public RevitLinkInstanceWrapper(RevitLinkInstance instance) : base(instance) { }

        /// <summary>
        /// 创建对象
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="revitLinkTypeId"></param>
        /// <returns></returns>
        public static new IRevitLinkInstance Create(IDocument doc, IElementId revitLinkTypeId)
        {
            // Both arguments must be the wrappers of this layer; any other IDocument or IElementId
            // implementation makes the cast null and the member access throw.
            Autodesk.Revit.DB.Document revitDoc = (doc as DocumentWrapper).WrappedValue;
            Autodesk.Revit.DB.ElementId revitLinkTypeIdValue = (revitLinkTypeId as ElementIdWrapper).WrappedValue;
            return new RevitLinkInstanceWrapper(Autodesk.Revit.DB.RevitLinkInstance.Create(revitDoc, revitLinkTypeIdValue));
        }

        /// <summary>
        /// 获取链接文档
        /// </summary>
        /// <returns></returns>
        public IDocument GetLinkDocument()
        {
            var val = _RevitLinkInstance.GetLinkDocument();
            // A null link document is passed on as null rather than wrapped.
            return val == null ? null : new DocumentWrapper(val);
        }
    }
}
