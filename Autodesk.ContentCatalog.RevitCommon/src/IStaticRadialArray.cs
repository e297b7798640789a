/*
 * Creates radial arrays in a view, rotating copies about an axis line through an angle instead of
 * translating them. The shapes of the methods otherwise match the linear array's.
 */
using System.Collections.Generic;

namespace Autodesk.ContentCatalog.RevitCommon
{
    using Autodesk.ContentCatalog.RevitCommon.Enums;
    public interface IStaticRadialArray
    {
        /// <summary>
        /// Returns only the new element ids; the copies are not grouped into an IRadialArray.
        /// </summary>
        ICollection<IElementId> ArrayElementsWithoutAssociation(IDocument aDoc, IView dBView,
            ICollection<IElementId> ids, int count, ILine axis, double angle, ArrayAnchorMember anchorMember);
        ICollection<IElementId> ArrayElementWithoutAssociation(IDocument aDoc, IView dBView,
            IElementId id, int count, ILine axis, double angle, ArrayAnchorMember anchorMember);
        /// <summary>
        /// Returns an IRadialArray grouping the members, from one element or, in the next overload,
        /// a collection of elements.
        /// </summary>
        IRadialArray Create(IDocument aDoc, IView dBView, IElementId id, int count,
            ILine axis, double angle, ArrayAnchorMember anchorMember);
        IRadialArray Create(IDocument aDoc, IView dBView, ICollection<IElementId> ids, int count,
            ILine axis, double angle, ArrayAnchorMember anchorMember);
        bool IsValidNumberOfMembers(int count, IDocument doc);

        /// <summary>
        /// Callers are pointed to IsValidNumberOfMembers, which adds the document argument.
        /// </summary>
        [System.Obsolete("Unsupportable in Revit 2025, throws Exception; please use IsValidNumberOfMembers")]
        bool IsValidArraySize(int count);
    }
}
