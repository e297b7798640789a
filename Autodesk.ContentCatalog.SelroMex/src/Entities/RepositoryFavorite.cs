/*
 * Records one user's favorite of one file, by username and file id, within a numbered repository.
 */
using System;

namespace Autodesk.ContentCatalog.SelroMex.Entities
{
    public class RepositoryFavorite
    {
        public Guid FavoriteId { get; set; }

        public string Username { get; set; }

        public Guid FileId { get; set; }

        public int RepositoryNumber { get; set; }
    }
}
