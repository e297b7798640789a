/*
 * Factory that produces element collectors for a document, with a second overload that also takes
 * an element id. Both overloads are marked obsolete, so new code should not call them.
 */
using System;
namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IFilteredElementCollectorFactory
    {
        /// <summary>
        /// Use IRevitFactory.NewFilteredElementCollector
        /// </summary>
        [Obsolete("Use IRevitFactory.NewFilteredElementCollector")]
        IFilteredElementCollector New(IDocument doc);
        /// <summary>
        /// Use IRevitFactory.NewFilteredElementCollector
        /// </summary>
        [Obsolete("Use IRevitFactory.NewFilteredElementCollector")]
        IFilteredElementCollector New(IDocument doc, IElementId elementId);
    }
}
