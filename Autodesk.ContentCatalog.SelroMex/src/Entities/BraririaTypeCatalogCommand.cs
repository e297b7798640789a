/*
 * Extends BraririaCommand with a list of type names, which the inherited ToString also serializes.
 */
using System;
using System.Collections.Generic;

namespace Autodesk.ContentCatalog.SelroMex.Entities
{
    [Serializable]
    public class BraririaTypeCatalogCommand : BraririaCommand
    {
        public List<string> TypeNames { get; set; }
    }
}
