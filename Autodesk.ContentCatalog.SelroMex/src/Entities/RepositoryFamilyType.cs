/*
 * A named family type with a searchable form of its name and its list of parameters. Parameters
 * starts as null.
 */
using System.Collections.Generic;

namespace Autodesk.ContentCatalog.SelroMex.Entities
{
    public class RepositoryFamilyType
    {
        public string Name { get; set; }

        public string SearchableName { get; set; }

        public List<RepositoryParameter> Parameters { get; set; }


    }
}
