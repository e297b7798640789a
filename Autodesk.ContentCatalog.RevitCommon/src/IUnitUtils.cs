using System.Collections.Generic;

namespace Autodesk.ContentCatalog.RevitCommon
{
    /// <summary>
    /// Wraps the host's unit conversion so callers pass IForgeTypeId values rather than
    /// release-specific unit enums. Internal length is feet, so converting 1.0 to millimetres gives
    /// 304.8, and converting 304.8 millimetres back to internal gives 1.0.
    /// </summary>
    public interface IUnitUtils
    {
        /// <param name="value">以当前单位表示的数</param>
        /// <param name="currentUnitTypeId">当前单位</param>
        /// <param name="desiredUnitTypeId">期望的单位</param> 
        /// <returns>以期望单位表示的等价值。</returns>
        double Convert(double value, IForgeTypeId currentUnitTypeId, IForgeTypeId desiredUnitTypeId);

        /// <summary>
        ///   内部单位呈现为双精度值。通常这被当做用英尺表示的长度。
        //  对于所有单位，把它从内部单位转换为期望的单位。
        /// </summary>
        /// <param name="value">以内部单位表示的数（英尺）</param>
        /// <param name="unitTypeId">期望的单位</param>
        /// <returns>以期望单位表示的等效长度。</returns>
        double ConvertFromInternalUnits(double value, IForgeTypeId unitTypeId);

        /// <summary>
        /// 把一个长度从一个单位转换成内部单位（英尺）。
        /// 对于所有单位，把它从内部单位转换为期望的单位
        /// </summary>
        /// <param name="value">以当前的单位表示的数</param>
        /// <param name="unitTypeId">当前的单位</param>
        /// <returns>以内部单位表示的等效长度(英尺)</returns>
        double ConvertToInternalUnits(double value, IForgeTypeId unitTypeId);

        /// <summary>
        /// 获取可以用于数据转换的所有学科
        /// </summary>
        /// <returns>所有的学科</returns>
        IList<IForgeTypeId> GetAllDisciplines();

        /// <summary>
        /// 获取所有通用的转换而不是可以用于数据转换
        /// </summary>
        /// <returns>所有的通用的(common)转换</returns>
        IList<IForgeTypeId> GetAllMeasurableSpecs();

        /// <summary>
        /// 获取所有的单位
        /// </summary>
        /// <returns>所有的单位</returns>
        IList<IForgeTypeId> GetAllUnits();

        /// <summary>
        /// 返回转换的目的学科，例如转换的归属.
        /// </summary>
        IForgeTypeId GetDiscipline(IForgeTypeId specTypeId);

        /// <summary>
        /// 获取表示转换类型的本地化字符串。将著作权(copyright)转换作为必须本地转换的字符串。
        /// </summary>
        /// <param name="specTypeId">转换类型</param>
        /// <returns>当前语言环境中的本地字符串</returns>
        string GetTypeCatalogStringForSpec(IForgeTypeId specTypeId);

        /// <summary>
        /// 获取表示转换类型的本地化字符串。将著作权(copyright)转换作为必须本地转换的字符串。
        /// </summary>
        /// <param name="specTypeId">转换类型</param>
        /// <returns>当前语言环境中的本地字符串</returns>
        string GetTypeCatalogStringForUnit(IForgeTypeId specTypeId);

        /// <summary>
        /// 获取所有单位的数量转换类型
        /// </summary>
        IList<IForgeTypeId> GetValidUnits(IForgeTypeId specTypeId);

        /// <summary>
        /// 返回一个布尔类型，指出转换类型是否代表可测量的数量，这是用来数数据的。确认转换是实数，布尔型等
        ///  </summary>
        ///  <param name="specTypeId">转换类型</param>
        ///  <returns>
        /// 如果转换类型是代表数据，返回true，现在只有在迁移到了Revit2018版本之后才是多解析草图数据。其他的返回是false
        /// </returns>
        bool IsMeasurableSpec(IForgeTypeId specTypeId);

        /// <summary>
        /// 判断当前标识ID是否代表符号将要去测量的数据，
        /// 符号的当前可选择的ID是：货币(currency)和小数点分隔符号(custom unit dimension)
        /// </summary>
        /// <param name="symbolTypeId">当前转换的类型</param>
        /// <returns>当前类型是否代表符号，符号用来贡献格式化机制，被用来测量数量。
        /// </returns>
        bool IsSymbol(IForgeTypeId symbolTypeId);

        /// <summary>
        /// 判断是否是一个单位类型ID
        /// </summary>
        /// <param name="unitTypeId">当前的单位类型ID</param>
        /// <returns>判断是否是一个单位类型如果为true，归属于一个代表度量的值</returns>
        bool IsUnit(IForgeTypeId unitTypeId);

        /// <summary>
        /// 判断单位是否是一个有效的类型
        /// </summary>
        /// <param name="specTypeId">转换类型</param>
        /// <param name="unitTypeId">单位类型ID</param>
        /// <returns>判断单位是否是一个有效的类型</returns>
        bool IsValidUnit(IForgeTypeId specTypeId, IForgeTypeId unitTypeId);
    }
}
