/*
 * Carries a content request's id and number together with an error message string.
 */
using System;

namespace Autodesk.ContentCatalog.SelroMex.Entities
{
    public class ContentRequestReturnModel
    {
        public Guid ContentRequestId { get; set; }
        public int RequestNumber { get; set; }
        public string ErrorMessage { get; set; }
    }
}
