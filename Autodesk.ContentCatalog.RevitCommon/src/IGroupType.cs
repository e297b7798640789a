/*
 * Element type that enumerates the groups of this type.
 */
using System.Collections.Generic;
namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IGroupType : IElementType
    {
        IEnumerable<IGroup> Groups { get; }
    }
}
