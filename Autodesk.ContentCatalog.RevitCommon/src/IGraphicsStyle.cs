using Autodesk.ContentCatalog.RevitCommon.Enums;

namespace Autodesk.ContentCatalog.RevitCommon
{
    /// <summary>
    /// Style element tied to a category; GraphicsStyleType tells projection from cut.
    /// </summary>
    public interface IGraphicsStyle : IElement
    {
        GraphicsStyleType GraphicsStyleType { get; }
        /// <summary>
        /// returns the api object with the getter properties
        /// </summary>
        ICategory GraphicsStyleCategory { get; }
    }
}
