/*
 * Associates a file id with its search score and a text explanation of the hit.
 */
using System;

namespace Autodesk.ContentCatalog.SelroMex.Entities
{
    public class FileSearchResultScore
    {
        public Guid FileId { get; set; }

        public double Score { get; set; }

        public string HitExplanation { get; set; }
    }
}
