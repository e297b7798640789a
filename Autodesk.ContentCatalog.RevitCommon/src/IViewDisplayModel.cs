using Autodesk.ContentCatalog.RevitCommon.Enums;

namespace Autodesk.ContentCatalog.RevitCommon
{
    /// <summary>
    /// A snapshot of how edges and surfaces are drawn in one view; it takes effect only through
    /// IView.SetViewDisplayModel.
    /// </summary>
    public interface IViewDisplayModel
    {
        /// <summary>
        ///     获取或设置是否启用线条
        /// </summary>
        bool EnableSilhouettes { get; set; }

        /// <summary>
        ///     Gets or sets whether to show hidden lines. Supported after Revit 2016.
        /// </summary>
        ShowHiddenLinesValues ShowHiddenLines { get; set; }

        /// <summary>
        ///     获取或设置用于剪影线ID的一般风格
        /// </summary>
        IElementId SilhouetteEdgesGStyleId { get; set; }

        /// <summary>
        ///     获取或者设置启用或者禁用工具，用来提升在光滑表面等级的显示图形的分辨率
        /// </summary>
        bool SmoothEdges { get; set; }

        /// <summary>
        /// 获取或者设置当前视图的透明度
        /// </summary>
        int Transparency { get; set; }
    }
}
