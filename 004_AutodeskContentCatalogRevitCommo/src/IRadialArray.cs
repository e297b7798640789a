using System;
using System.Collections.Generic;
using Autodesk.ContentCatalog.RevitCommon.Enums;

namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IRadialArray : IBaseArray
    {
        ICollection<IElementId> ArrayElementsWithoutAssociation(IDocument aDoc, IView dBView, ICollection<IElementId> ids, int count, ILine axis, double angle, ArrayAnchorMember anchorMember);
        ICollection<IElementId> ArrayElementWithoutAssociation(IDocument aDoc, IView dBView, IElementId id, int count, ILine axis, double angle, ArrayAnchorMember anchorMember);
        IRadialArray Create(IDocument aDoc, IView dBView, IElementId id, int count, ILine axis, double angle, ArrayAnchorMember anchorMember);
        IRadialArray Create(IDocument aDoc, IView dBView, ICollection<IElementId> ids, int count, ILine axis, double angle, ArrayAnchorMember anchorMember);
        [Obsolete("")]
        bool IsValidArraySize(int count);
    }
}
