/*
 * The result of a license renewal: a success flag, an optional license id, its LicenseType enum
 * value and the due value as a string.
 */
using Autodesk.ContentCatalog.SelroMex.Enums.Licensing;
using Autodesk.ContentCatalog.SelroMex.Interfaces;
using System;

namespace Autodesk.ContentCatalog.SelroMex.Entities
{
    public class LicenseRenewalViewModel
    {
        public bool Success { get; set; }

        public Guid? LicenseId { get; set; }

        public LicenseType LicenseType { get; set; }

        public string LicenseDue { get; set; }
    }
}
