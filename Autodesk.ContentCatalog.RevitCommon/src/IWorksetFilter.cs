/*
 * Declares a disposable workset filter whose standalone-only flag can be set, while its inverted
 * flag can only be read.
 */
using System;

namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IWorksetFilter : IDisposable
    {
        /// <summary>
        /// Get/Set属性－基于工作集过滤且为真，只包含独立的工作集。
        /// </summary>
        bool IncludeStandaloneWorksetsOnly { get; set; }

        /// <summary>
        /// Is Inverted属性－如果为真，所有的工作集将被筛选出来，除了那些到独立的过滤器中添加的工作集。
        /// </summary>
        bool Inverted { get; }
    }
}
