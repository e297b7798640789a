/*
 * Wraps a message with a template name and a send time kept as a string.
 */
namespace Autodesk.ContentCatalog.SelroMex.Entities.Email
{
    public class EmailRequest
    {
        public string TemplateName { get; set; }
        public EmailMessage EmailMessage { get; set; }
        public string SendAtDateTimeUtc { get; set; }
    }
}
