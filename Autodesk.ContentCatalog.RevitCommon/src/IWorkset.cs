/*
 * Adds editability, open state, default visibility and kind to the workset preview. Because it is
 * IDisposable, whoever holds an instance should dispose it when done.
 */
using System;
using Autodesk.ContentCatalog.RevitCommon.Enums;

namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IWorkset : IWorksetPreview, IDisposable
    {
        /// <summary>
        /// 返回工作集是否可编辑，如果工作集是可编辑的，为真，否则为假。
        /// </summary>
        bool IsEditable { get; }

        /// <summary>
        /// 返回工作集是否打开，如果工作集是打开的，为真，否则为假。
        /// </summary>
        bool IsOpen { get; }

        /// <summary>
        /// 返回默认工作集是否可见，如果工作集在Revit图元中是可见的，为真，否则为假。
        /// </summary>
        bool IsVisibleByDefault { get; }
        
        /// <summary>
        /// 返回工作集种类的关键字。
        /// </summary>
        WorksetKind Kind { get; }
    }
}
