using Autodesk.ContentCatalog.RevitCommon.Enums;

namespace Autodesk.ContentCatalog.RevitCommon
{
    /// <summary>
    /// Project-wide number formatting for one document. Format options are looked up per spec, so
    /// setting one spec leaves the formatting of every other spec unchanged.
    /// </summary>
    public interface IUnits
    {
        /// <summary>
        ///     小数点分隔符
        /// </summary>
        DecimalSymbol DecimalSymbol { get; set; }

        /// <summary>
        ///     分组数量
        /// </summary>
        DigitGroupingAmount DigitGroupingAmount { get; set; }

        /// <summary>
        ///     代表数字分组的符号
        /// </summary>
        DigitGroupingSymbol DigitGroupingSymbol { get; set; }

        /// <summary>
        ///     返回Revit API对象是否有效
        /// </summary>
        /// <value> 如果此对象没有被损坏则为True<c>true</c> ;否则<c>false</c>false</value>
		bool IsValidObject { get; }

        /// <summary>
        /// 获取格式的单位
        /// </summary>
        /// <param name="specTypeId">数量的单位类型</param>
        /// <returns>格式的单位</returns>
        IFormatOptions GetFormatOptions(IForgeTypeId specTypeId);

        /// <summary>
        /// 设置格式的单位
        /// </summary>
        /// <param name="specTypeId">数量的单位类型</param>
        /// <param name="options">Format的单位</param>
        void SetFormatOptions(IForgeTypeId specTypeId, IFormatOptions options);
    }
}
