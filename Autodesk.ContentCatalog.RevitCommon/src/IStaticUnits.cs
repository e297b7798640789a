/*
 * Lists the specs whose units can be modified and tests a single spec id.
 */
using System.Collections.Generic;

namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IStaticUnits
    {
        IList<IForgeTypeId> GetModifiableSpecs();
        bool IsModifiableSpec(IForgeTypeId specTypeId);
    }
}
