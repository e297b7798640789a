/*
 * Lists every spec identifier and tests whether an id is a spec or a valid data type.
 */
using System.Collections.Generic;

namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface ISpecUtils
    {
        IList<IForgeTypeId> GetAllSpecs();
        bool IsSpec(IForgeTypeId specTypeId);
        bool IsValidDataType(IForgeTypeId dataType);
    }
}
