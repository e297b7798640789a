using System;

namespace Autodesk.ContentCatalog.RevitCommon
{
    /// <summary>
    /// 预览工作集
    /// </summary>
    public interface IWorksetPreview : IDisposable
    {
        /// <summary>
        /// 获取工作集的ID
        /// </summary>
        IWorksetId Id { get; }

        /// <summary>
        /// 获取默认的工作集，如果是默认工作集返回true，否则返回false。base.Name属性可用于检索工作集名称。
        /// </summary>
        bool IsDefaultWorkset { get; }

        /// <summary>
        /// 获取工作集名称
        /// </summary>
        string Name { get; }

        /// <summary>
        /// 获取工作集的本地拥有者（计算机ID）
        /// </summary>
        string Owner { get; }

        /// <summary>
        /// 获取工作集IDs
        /// </summary>
        Guid UniqueId { get; }
    }
}
