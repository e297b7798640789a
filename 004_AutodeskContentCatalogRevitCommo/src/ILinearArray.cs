using System;
using System.Collections.Generic;
using Autodesk.ContentCatalog.RevitCommon.Enums;

namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface ILinearArray : IBaseArray
    {
        ICollection<IElementId> ArrayElementsWithoutAssociation( IDocument aDoc, IView dBView, ICollection<IElementId> ids, int count, IXYZ translationToAnchorMember, ArrayAnchorMember anchorMember );
        ICollection<IElementId> ArrayElementWithoutAssociation( IDocument aDoc, IView dBView, IElementId id, int count, IXYZ translationToAnchorMember, ArrayAnchorMember anchorMember );
        ILinearArray Create( IDocument aDoc, IView dBView, IElementId id, int count, IXYZ translationToAnchorMember, ArrayAnchorMember anchorMember );
        ILinearArray Create( IDocument aDoc, IView dBView, ICollection<IElementId> ids, int count, IXYZ translationToAnchorMember, ArrayAnchorMember anchorMember );
        bool IsElementArrayable( IDocument aDoc, IElementId id );
        [Obsolete( "" )]
        bool IsValidArraySize( int count );
    }
}
