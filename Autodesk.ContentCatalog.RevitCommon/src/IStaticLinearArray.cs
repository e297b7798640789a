/*
 * Creates linear arrays in a view from one element or a collection, either as an ILinearArray or
 * as plain copies. count sets the number of members, and translationToAnchorMember together with
 * anchorMember places them.
 */
using System.Collections.Generic;

namespace Autodesk.ContentCatalog.RevitCommon
{
    using Autodesk.ContentCatalog.RevitCommon.Enums;
    public interface IStaticLinearArray
    {
        /// <summary>
        /// The WithoutAssociation methods return only the new element ids; no array object ties the
        /// members together afterwards.
        /// </summary>
        ICollection<IElementId> ArrayElementsWithoutAssociation(IDocument aDoc, IView dBView,
           ICollection<IElementId> ids, int count, IXYZ translationToAnchorMember, ArrayAnchorMember anchorMember);
        ICollection<IElementId> ArrayElementWithoutAssociation(IDocument aDoc, IView dBView,
            IElementId id, int count, IXYZ translationToAnchorMember, ArrayAnchorMember anchorMember);
        /// <summary>
        /// Unlike the WithoutAssociation methods, Create returns an ILinearArray that keeps the
        /// members grouped.
        /// </summary>
        ILinearArray Create(IDocument aDoc, IView dBView, IElementId id, int count,
            IXYZ translationToAnchorMember, ArrayAnchorMember anchorMember);
        ILinearArray Create(IDocument aDoc, IView dBView, ICollection<IElementId> ids, int count,
            IXYZ translationToAnchorMember, ArrayAnchorMember anchorMember);
        /// <summary>
        /// IsElementArrayable and IsValidNumberOfMembers let callers test an element and a count
        /// before calling Create.
        /// </summary>
        bool IsElementArrayable(IDocument aDoc, IElementId id);
        bool IsValidNumberOfMembers(int count, IDocument doc);

        /// <summary>
        /// Callers are pointed to IsValidNumberOfMembers, which also takes the document as an
        /// argument.
        /// </summary>
        [System.Obsolete("Unsupportable in Revit 2025, throws Exception; please use IsValidNumberOfMembers")]
        bool IsValidArraySize(int count);
    }
}
