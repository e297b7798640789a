namespace Autodesk.ContentCatalog.RevitCommon
{
    /// <summary>
    /// Options for parsing user-entered text into a value. Check IsValidObject before use, because
    /// the wrapped host object can become invalid while this wrapper is still held.
    /// </summary>
    public interface IValueParsingOptions
    {
        /// <summary>
        ///     允许的值
        /// </summary>
        /// <value>允许的值</value>
		AllowedValues AllowedValues { get; set; }

        /// <summary>
        ///     获取API对象是否有效
        /// </summary>
        /// <value> 如果此对象没有被损坏则为True<c>true</c> ; 否则 <c>false</c>false.</value>
        bool IsValidObject { get; }

        /// <summary>
        ///     格式化选项的拷贝
        /// </summary>
        IFormatOptions GetFormatOptions();

        /// <summary>
        ///     设置格式化选项
        /// </summary>
        void SetFormatOptions(IFormatOptions formatOptions);
    }
}
