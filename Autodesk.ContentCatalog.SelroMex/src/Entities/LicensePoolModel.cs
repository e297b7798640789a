/*
 * A license pool's id and name with its license and user counts, a Selected flag, a free-text type
 * and tooltip text.
 */
using System;

namespace Autodesk.ContentCatalog.SelroMex.Entities
{
    public class LicensePoolModel
    {
        public Guid LicensePoolId { get; set; }
        public string Name { get; set; }
        public int LicenseCount { get; set; }
        public int UserCount { get; set; }
        public bool Selected { get; set; }
        public string Type { get; set; }
        public string TooltipText { get; set; }
    }
}
