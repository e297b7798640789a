/*
 * Gathers everything for one email: a sender with a display name, recipient strings, subject, HTML
 * and plain-text bodies, variables shared by the whole message, attachments, and variables kept
 * per recipient.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Autodesk.ContentCatalog.SelroMex.Exceptions;
using Newtonsoft.Json;

namespace Autodesk.ContentCatalog.SelroMex.Entities.Email
{
    public class EmailMessage
    {
        public EmailAddress From { get; set; }
        /// <summary>
        /// Recipients are plain strings, unlike the sender, which is an EmailAddress with a name.
        /// </summary>
        public string To { get; set; }
        public string Cc { get; set; }
        public string Bcc { get; set; }
        public string Subject { get; set; }

        /// <summary>
        /// Message Body, in HTML
        /// </summary>
        public string Html { get; set; }

        /// <summary>
        /// Message body in plain text.
        /// </summary>
        public string Text { get; set; }

        public List<EmailMergeVariable> EmailMergeVariables { get; set; }
        public IEnumerable<EmailAttachment> Attachments { get; set; }
        /// <summary>
        /// Only this collection starts empty; the shared variable list and the attachments stay
        /// null until set, so readers must check them.
        /// </summary>
        public Dictionary<string, IEnumerable<EmailMergeVariable>> RecipientMergeVariables { get; set; } = new Dictionary<string, IEnumerable<EmailMergeVariable>>();
    }
}
