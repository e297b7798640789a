/*
 * Enumerable collection of IDefinitionGroup that can also fetch one group by its name through
 * get_Item.
 */
using System;
using System.Collections.Generic;
using Autodesk.ContentCatalog.RevitCommon.Enums;

namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IDefinitionGroups : IEnumerable<IDefinitionGroup>
    {
        IDefinitionGroup get_Item(string groupName);
    }
}
