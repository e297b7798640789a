namespace Autodesk.ContentCatalog.RevitCommon
{
    /// <summary>
	/// 工作集的IDs。WorksetId类用于在Revit内隔离一个工作集。
    ///
	/// 因为WorksetId包含的是一个实际的工作集ID（整数），
    /// 而不是一个主键名字空间识别符，它们不与元素IDs相矛盾
    /// 因此，IWorksetIDs的独特性会导致元素的主键冲突。依靠唯一性需要隔离多个工作集。
    ///
	/// 实际上，用负整数指定标志ID来隔离无效的工作集，
    /// 用正整数代表实际的工作集。
	/// </summary> 
    public interface IWorksetId
    {
        /// <summary>
        /// 包含IDs的详细信息
        /// </summary>
        int IntegerValue { get; }
    }
}
