/*
 * Reports the result of sending to one address: status, any reject reason, and an id.
 */
using Autodesk.ContentCatalog.SelroMex.Enums;

namespace Autodesk.ContentCatalog.SelroMex.Entities.Email
{
    public class SendMessageResponse
    {
        public string Email { get; set; }
        public SendMessageResponseStatus Status { get; set; }
        public string RejectReason { get; set; }
        public string Id { get; set; }
    }
}
