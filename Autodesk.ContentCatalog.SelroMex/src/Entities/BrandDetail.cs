using System;

namespace Autodesk.ContentCatalog.SelroMex.Entities
{
    /// <summary>
    /// A brand shown on a file.
    /// </summary>
    public class BrandDetail
    {
        public Guid BrandId { get; set; }

        public Guid CompanyId { get; set; }

        public string BrandName { get; set; }

        public string IconUrl { get; set; }

        public string Description { get; set; }

        public string WebsiteAddress { get; set; }

        public string ContactEmail { get; set; }
    }
}
