/*
 * Records one opening of a Revit project: the project and its local and central paths, the Windows
 * user, domain and machine, the Revit version, the Brariria user and lease, the open time, a
 * deletion flag and an extensible storage id.
 */
using System;

namespace Autodesk.ContentCatalog.SelroMex.Entities
{
    public class RevitProjectSession
    {
        public Guid RevitProjectSessionId { get; set; }
        public Guid RevitProjectId { get; set; }
        public string LocalPath { get; set; }
        public string CentralModelPath { get; set; }
        public string WindowsUsername { get; set; }
        public string DomainName { get; set; }
        public string ComputerName { get; set; }
        public string RevitVersion { get; set; }
        public string BraririaUsername { get; set; }
        public Guid? BraririaLeaseId { get; set; }
        public DateTime OpenDateTime { get; set; }
        public bool IsDeleted { get; set; }
        public Guid ExtensibleStorageId { get; set; }
    }
}
