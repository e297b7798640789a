/*
 * Declares an obsolete schedule factory, and its attribute points callers to
 * IRevitFactory.CreateViewSchedule instead.
 */
using System;

namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IViewScheduleFactory
    {
        /// <summary>
        /// 创建ViewSchedule
        /// 此方法不再支持，而是使用IRevitFactory的CreateViewSchedule方法
        /// </summary>
        [Obsolete("Use IRevitFactory.CreateViewSchedule")]
        IViewSchedule Create(IDocument document, string scheduleName);
    }
}
