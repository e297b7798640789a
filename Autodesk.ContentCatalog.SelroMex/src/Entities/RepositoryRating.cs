/*
 * One user's rating value for one file, identified by file id and repository number.
 */
using System;

namespace Autodesk.ContentCatalog.SelroMex.Entities
{
    public class RepositoryRating
    {
        public Guid RatingId { get; set; }

        public string UserName { get; set; }

        public int RatingValue { get; set; }

        public Guid FileId { get; set; }

        public int RepositoryNumber { get; set; }
    }
}
