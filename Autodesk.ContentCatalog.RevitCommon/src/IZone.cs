/*
 * Describes a zone element: its area, its boundary curves, its phase, the spaces it holds, and a
 * set of HVAC loads, temperatures, set points and air rates. Most HVAC members carry Obsolete
 * attributes, so the compiler warns on each use. Area, Boundary, the three outdoor air properties,
 * Phase and Spaces carry no such attribute, so callers can use them without warnings. Every HVAC
 * value is a plain double, and the interface states no units for it except the supply airflow
 * summary.
 */
using System;
using System.Collections.Generic;
using Autodesk.ContentCatalog.RevitCommon.Enums;

namespace Autodesk.ContentCatalog.RevitCommon
{
    /// <summary>
    /// Extends IElement, so every IElement member is also available on a zone, and the members
    /// below add zone geometry and HVAC data.
    /// </summary>
    public interface IZone : IElement
    {
        /// <summary>
        /// 返回选区的边界和面积
        /// </summary>
        /// <returns>区域边界的2D面积</returns>
        double Area { get; }
        
        /// <summary>
        /// 返回该区域的边界属性代表的平面曲线。编辑边界线。
        /// </summary>
        IList<ICurve> Boundary { get; }

        /// <summary>
        /// 返回这个区的冷却负荷。
        /// </summary>
        [Obsolete("Deprecated in Revit 2026 in favor of properties of classes not yet shimmed. Talk to Jordan if you need them.")]
        double CalculatedCoolingLoad { get; }

        /// <summary>
        /// 恢复这个区的供暖负荷
        /// </summary>
        [Obsolete("Deprecated in Revit 2026 in favor of properties of classes not yet shimmed. Talk to Jordan if you need them.")]
        double CalculatedHeatingLoad { get; }

        /// <summary>
        /// 返回这个区的供气流量。
        /// 单位:ft3/分钟(IP)m3/℃(SI)
        /// </summary>
        [Obsolete("Deprecated in Revit 2026 in favor of properties of classes not yet shimmed. Talk to Jordan if you need them.")]
        double CalculatedSupplyAirflow { get; }

        /// <summary>
        /// 这个区(区域)的气冷却排出温度。
        /// 冷却空气的最高温度允许越过暖通空调系统的处理进入该地区。
        /// 该对象有一个履行状态如果该对象是可编辑的对象只能通过检查IZone.IsValidObject值。
        /// </summary>
        [Obsolete("Deprecated in Revit 2026 in favor of properties of classes not yet shimmed. Talk to Jordan if you need them.")]
        double CoolingAirTemperature { get; set; }

        /// <summary>
        /// (计算)解冻效果，冷却(采掘)区的空调控制环境在夏天的温度
        /// </summary>
        [Obsolete("Deprecated in Revit 2026 in favor of properties of classes not yet shimmed. Talk to Jordan if you need them.")]
        double CoolingSetPoint { get; set; }

        /// <summary>
        /// 采掘区的空调控制环境中除湿作用的水平。该属性有一个相对单位为百分比。如果值设置为零或小于值IZone.HumidificationSetPoint，，输入的值将被拒绝。
        /// </summary>
        [Obsolete("Deprecated in Revit 2026 in favor of properties of classes not yet shimmed. Talk to Jordan if you need them.")]
        double DehumidificationSetPoint { get; set; }

        /// <summary>
        /// 含面积的区边界。属性返回的是边界封闭的区域的面积。
        /// </summary>
        [Obsolete("Deprecated in Revit 2026 in favor of properties of classes not yet shimmed. Talk to Jordan if you need them.")]
        double GrossArea { get; }

        /// <summary>
        /// 返回区间边界内体积中的体发生容量。在对象上有一个“已填充的对象”状态，该对象只能被修改但只能通过检查IZone.IsValidObject的值来确定。
        /// </summary>
        [Obsolete("Deprecated in Revit 2026 in favor of properties of classes not yet shimmed. Talk to Jordan if you need them.")]
        double GrossVolume { get; }

        /// <summary>
        /// 这个区(区域)的气加热供应温度。
        /// 暖空气的最低温度允许越过暖通空调系统的处理进入该地区。
        /// 该对象有一个“已填充的对象”状态，该对象只能被修改但只能通过检查IZone.IsValidObject的值来确定。
        /// </summary>
        [Obsolete("Deprecated in Revit 2026 in favor of properties of classes not yet shimmed. Talk to Jordan if you need them.")]
        double HeatingAirTemperature { get; set; }

        /// <summary>
        /// (计算)解冻效果，加热区的空调控制环境在冬天的温度。
        /// </summary>
        [Obsolete("Deprecated in Revit 2026 in favor of properties of classes not yet shimmed. Talk to Jordan if you need them.")]
        double HeatingSetPoint { get; set; }

        /// <summary>
        /// 采掘区的空调控制环境中加湿作用的水平。该属性有一个相对单位为百分比。如果值小于零或小于采掘设定点,输入的值将被拒绝。
        /// </summary>
        [Obsolete("Deprecated in Revit 2026 in favor of properties of classes not yet shimmed. Talk to Jordan if you need them.")]
        double HumidificationSetPoint { get; set; }

        /// <summary>
        /// 获取或设置该区是否是默认区域
        /// </summary>
        [Obsolete("Deprecated in Revit 2026 in favor of properties of classes not yet shimmed. Talk to Jordan if you need them.")]
        bool IsDefaultZone { get; set; }

        /// <summary>
        /// Read-write outdoor air amount per unit of zone area. It has no Obsolete attribute,
        /// unlike the nearby HVAC members, so using it raises no compiler warning.
        /// </summary>
        double OutDoorAirPerArea { get; set; }
        /// <summary>
        /// Read-write outdoor air amount per person, also free of an Obsolete attribute and so
        /// usable without warnings.
        /// </summary>
        double OutDoorAirPerPerson { get; set; }
        /// <summary>
        /// Read-write outdoor air rate as named, given in terms of air changes per hour. It carries
        /// no Obsolete attribute.
        /// </summary>
        double OutdoorAirRatePerAirChangesPerHour { get; set; }

        /// <summary>
        /// 返回区边界的周长
        /// </summary>
        [Obsolete("Deprecated in Revit 2026 in favor of properties of classes not yet shimmed. Talk to Jordan if you need them.")]
        double Perimeter { get; }

        /// <summary>
        /// Read-only phase reference for the zone, with no Obsolete attribute and no setter, so a
        /// zone's phase cannot be changed through this interface.
        /// </summary>
        IPhase Phase { get; }

        /// <summary>
        /// 获取或设置引用类型覆盖标准天气参数
        /// </summary>
        [Obsolete("Deprecated in Revit 2026 in favor of properties of classes not yet shimmed. Talk to Jordan if you need them.")]
        ServiceType ServiceType { get; set; }

        /// <summary>
        /// 含体积的区域边界。返回封闭的区间内的体积。
        /// </summary>
        [Obsolete("Deprecated in Revit 2026 in favor of properties of classes not yet shimmed. Talk to Jordan if you need them.")]
        double Volume { get; }

        /// <summary>
        /// Exposed as IEnumerable rather than a list, so callers can only iterate it. Indexing,
        /// counting or adding needs LINQ or a copied collection.
        /// </summary>
        IEnumerable<ISpace> Spaces { get; }
    }
}
