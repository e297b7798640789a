/*
 * Holds one day's license count and the leases behind it.
 */
using System;
using System.Collections.Generic;

namespace Autodesk.ContentCatalog.SelroMex.Entities.Licensing
{
    public class LicenseUsage
    {
        public LicenseUsage(DateTime date, int licenses)
        {
            Date = date;
            // DateString is taken once here in the current culture's short date format; later
            // changes to Date do not update it, and it differs between cultures.
            DateString = date.ToShortDateString();
            Licenses = licenses;
            Leases = new List<Lease>();
        }

        public DateTime Date { get; set; }
        public string DateString { get; set; }
        public int Licenses { get; set; }
        public List<Lease> Leases { get; set; }
    }
}
