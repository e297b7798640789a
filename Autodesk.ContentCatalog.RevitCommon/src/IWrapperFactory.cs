/*
 * Declares an obsolete wrapping factory, and its attribute points callers to IRevitFactory.Wrap
 * instead.
 */
using System;

namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IWrapperFactory
    {
        /// <summary>
        //此方法不再支持，而是使用IRevitFactory的Wrap方法
        /// </summary>
        [Obsolete("Use IRevitFactory.Wrap")]
        object Wrap(object value);
    }
}
