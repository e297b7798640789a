/*
 * One comment on a content request, with its UTC time, its text, and the author's id, username,
 * first and last name and company name stored alongside it.
 */
using System;

namespace Autodesk.ContentCatalog.SelroMex.Entities
{
    public class ContentRequestCommentModel
    {
        public Guid ContentRequestCommentId { get; set; }

        public Guid ContentRequestId { get; set; }

        public DateTime CommentDateUtc { get; set; }

        public Guid UserId { get; set; }

        public string Username { get; set; }

        public string UserFirstName { get; set; }

        public string UserLastName { get; set; }

        public string UserCompanyName { get; set; }

        public string Comment { get; set; }
    }
}
