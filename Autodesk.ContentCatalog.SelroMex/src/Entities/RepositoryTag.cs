/*
 * A tag's text with a searchable form of it, its id and the repository number.
 */
using System;

namespace Autodesk.ContentCatalog.SelroMex.Entities
{
    public class RepositoryTag
    {
        public string TagString { get; set; }

        public string SearchableTagString { get; set; }

        public Guid TagId { get; set; }

        public int RepositoryNumber { get; set; }

    }
}
