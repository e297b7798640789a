/*
 * Exposes a Revit GraphicsStyle through IGraphicsStyle, storing it in the ElementWrapper base and
 * reading it back by an as-cast. The constructors accept a GraphicsStyle, any Revit Element, or an
 * IElement, which must be an ElementWrapper.
 */
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.ContentCatalog.RevitCommon.Enums;
using Autodesk.Revit.DB;

namespace Autodesk.ContentCatalog.Revit
{
    public class GraphicsStyleWrapper : ElementWrapper, IGraphicsStyle
    {
        public GraphicsStyleWrapper(GraphicsStyle element) : base(element)
        {
        }

        public GraphicsStyleWrapper(IElement element) : base(((ElementWrapper)element).WrappedValue)
        {
        }

        /// <summary>
        /// An Element that is not a GraphicsStyle is accepted here, but _graphicsStyle then yields
        /// null and the style members throw.
        /// </summary>
        public GraphicsStyleWrapper(Element element) : base(element)
        {
        }

        protected GraphicsStyle _graphicsStyle
        {
            get { return _element as GraphicsStyle; }
            set { _element = value; }
        }

        public new GraphicsStyle WrappedValue => _graphicsStyle;

        /// <summary>
        /// The cast maps enum members by their underlying number, not by name.
        /// </summary>
        public Autodesk.ContentCatalog.RevitCommon.Enums.GraphicsStyleType GraphicsStyleType => (Autodesk.ContentCatalog.RevitCommon.Enums.GraphicsStyleType)_graphicsStyle.GraphicsStyleType;

        public ICategory GraphicsStyleCategory => new CategoryWrapper(_graphicsStyle.GraphicsStyleCategory);
    }
}
