/*
 * Summarizes license use: totals of licenses and users, current logins, average daily users, and a
 * per-day usage list that the constructor starts empty instead of null.
 */
using System.Collections.Generic;

namespace Autodesk.ContentCatalog.SelroMex.Entities.Licensing
{
    public class LicenseStatistics
    {
        public LicenseStatistics()
        {
            Usage = new List<LicenseUsage>();
        }

        public int TotalLicenses { get; set; }
        public int TotalUsers { get; set; }
        public int CurrentlyLoggedIn { get; set; }
        public int AverageDailyUsers { get; set; }
        public List<LicenseUsage> Usage { get; set; }
    }
}
