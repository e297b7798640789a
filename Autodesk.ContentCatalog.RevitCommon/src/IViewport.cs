namespace Autodesk.ContentCatalog.RevitCommon
{
    /// <summary>
    /// Places one view on one sheet. A view can appear on at most one sheet through a viewport.
    /// </summary>
    public interface IViewport : IElement
    {
        /// <summary>
        /// 返回视口边框的中心点。
        /// </summary>
        /// <returns>视口边框的中心点</returns>
        IXYZ GetBoxCenter();

        /// <summary>
        /// 改变覆盖标题框的中心
        /// </summary>
        /// <param name="newCenterPoint">新的中心点</param>
        void SetBoxCenter(IXYZ newCenterPoint);

        /// <summary>
        /// The sheet that holds this viewport.
        /// </summary>
        IElementId SheetId { get; }

        /// <summary>
        /// The view that this viewport shows.
        /// </summary>
        IElementId ViewId { get; }
    }
}
