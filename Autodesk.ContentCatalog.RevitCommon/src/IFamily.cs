using System;
using System.Collections.Generic;
using Autodesk.ContentCatalog.RevitCommon.Enums;

namespace Autodesk.ContentCatalog.RevitCommon
{
    /// <summary>
    /// A loadable family in a document; its types are the symbols.
    /// </summary>
    public interface IFamily : IElement
    {
        ICategory FamilyCategory { get; }
        IEnumerable<IFamilySymbol> Symbols { get; }
        ISet<IElementId> GetFamilySymbolIds();
    }
}
