/*
 * Element group with a settable group type and a location. Its members are available as an id list
 * or an element array. UngroupMembers returns a collection of element ids.
 */
using System.Collections.Generic;
namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IGroup : IElement
    {
        IGroupType GroupType { get; set; }
        ILocation Location { get; }
        IList<IElementId> GetMemberIds();
        ICollection<IElementId> UngroupMembers();
        IElementArray Members { get; }
    }
}
