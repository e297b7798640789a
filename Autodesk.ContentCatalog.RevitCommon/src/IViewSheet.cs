using System.Collections.Generic;

namespace Autodesk.ContentCatalog.RevitCommon
{
    /// <summary>
    /// Placeholder sheets hold no placed views and stand for sheets kept outside the model.
    /// </summary>
    public interface IViewSheet : IView
    {
        /// <summary>
        /// 这是图纸成员的占位符图纸
        /// </summary>
        bool IsPlaceholder { get; }

        /// <summary>
        /// 图纸的号码
        /// </summary>
        string SheetNumber { get; set; }

        /// <summary>
        /// 在视图表中找到所有的视图
        /// </summary>
        ICollection<IElementId> GetAllPlacedViews();

        /// <summary>
        /// 获取图纸中修订版本的主键clouds成员
        /// </summary>
        /// <returns>修订版本的主键clouds成员</returns>
        ICollection<IElementId> GetAdditionalRevisionIds();

        /// <summary>
        /// Holds both the revisions driven by clouds and the additional revisions, in the order
        /// they appear on the sheet.
        /// </summary>
        IList<IElementId> GetAllRevisionIds();

        /// <summary>
        /// Returns all of members of viewports in the view sheet.
        /// </summary>
        /// <returns>members of viewports in the view sheet.</returns>
        ICollection<IElementId> GetAllViewports();

        /// <summary>
        /// 返回一个文本字符串，描述要在图纸上显示的修订云标号。默认是一个整数云的数量。然而，用户可按参考自定义修订图纸视图中的数字
        /// </summary>
        /// <param name="revisionCloudId">在图纸上检查的修订版云ID</param>
        /// <returns>在图纸上修订版云的版次</returns>
        /// <remarks>用户可以自定义修订图的“显示”属性，利用编辑修订版的功能，创建一个自定义的文本字符串标签，显示在图纸上。得到自定义的数字标签。它包括图纸的修订版云图编号的显示格式和覆盖。
        /// 返回一个空字符串，指出该修订版cloud成员在图纸上不显示</remarks>
        string GetRevisionCloudNumberOnSheet(IElementId revisionCloudId);

        /// <summary>
        /// 返回一个文本字符串，描述要在图纸上显示的修订云标号。默认是一个整数修订版的数量。然而，用户可按参考自定义修订图纸视图中的数字
        /// </summary>
        /// <param name="revisionId">修订版要显示在图纸上</param>
        /// <returns>在图纸上显示的修订文本标签</returns>
       string GetRevisionNumberOnSheet(IElementId revisionId);
    }
}
