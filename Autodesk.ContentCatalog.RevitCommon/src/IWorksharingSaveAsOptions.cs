using System;
using Autodesk.ContentCatalog.RevitCommon.Enums;

namespace Autodesk.ContentCatalog.RevitCommon
{
    /// <summary>
    /// 选项决定使用一个工作共享项目数据的方法另存为
    /// </summary>
    public interface IWorksharingSaveAsOptions : IDisposable
    {
        /// <summary>
        /// 获取或设置参数来决定一个文件是否应该有它的传输历史缓冲。默认为假
        /// </summary>
        bool ClearTransmitted { get; set; }

        /// <summary>
        /// 是否返回API对象有效
        /// </summary>
        bool IsValidObject { get; }

        /// <summary>
        /// 获取或设置参数决定这个项目是一个中心还是一个本地另存为。默认是假
        /// </summary>
        bool SaveAsCentral { get; set; }

        /// <summary>
        /// 获取或设置当打开一个工作共享的文件时显示对话框的方法
        /// </summary>
        SimpleWorksetConfiguration OpenWorksetsDefault { get; set; }
    }
}
