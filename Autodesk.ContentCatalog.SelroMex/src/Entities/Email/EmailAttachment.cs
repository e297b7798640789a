/*
 * Describes one file attached to an email by name, content and type, all held as plain strings
 * with no checks.
 */
using System.ComponentModel.DataAnnotations;
using Autodesk.ContentCatalog.SelroMex.Exceptions;
using Autodesk.ContentCatalog.SelroMex.Util;

namespace Autodesk.ContentCatalog.SelroMex.Entities.Email
{
    public class EmailAttachment
    {
        public string Name { get; set; }
        public string Content { get; set; }
        public string Type { get; set; }
    }
}
