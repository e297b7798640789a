using Autodesk.ContentCatalog.RevitCommon.Enums;

namespace Autodesk.ContentCatalog.RevitCommon
{
    /// <summary>
    /// A schedule is both a view and a table, so cell layout is reached through GetTableData, and
    /// the fields live on the ScheduleDefinition.
    /// </summary>
    public interface IViewSchedule : IView, ITableView
    {
        /// <summary>
        /// 此视图明细表是否用于图纸修订表。
        /// </summary>
        bool IsTitleblockRevisionSchedule { get; }

        /// <summary>
        /// 返回当前视图的明细表定义。
        /// </summary>
        IScheduleDefinition ScheduleDefinition { get; }

        /// <summary>
        /// 建立指定单元格区域的重复标题
        /// </summary>
        /// <param name="top">重复标题开始于的顶列</param>
        /// <param name="left">重复标题开始于的左行。</param>
        /// <param name="bottom">重复标题停止于的底列。</param>
        /// <param name="right">重复标题停止于的右行。</param>
        /// <param name="caption">赋予重复标题的文本。</param>
        void GroupHeaders(int top, int left, int bottom, int right, string caption);

        /// <summary>
        ///  导出数据到文本文件。如果已经创建，要重写给定文件。就像在Revit中明细表是相当于桌面的文件（fptname.ext）。
        /// </summary>
        void Export(string p, IViewScheduleExportOptions option);

        /// <summary>
        /// Row and column indexes used by GroupHeaders refer to the sections of this table data.
        /// </summary>
        ITableData GetTableData();
    }
}
