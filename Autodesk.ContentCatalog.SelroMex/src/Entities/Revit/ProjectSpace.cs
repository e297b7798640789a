/*
 * Describes a company's project space and a logged activity in one. Members marked NotMapped are
 * left out of the database mapping, so the related Revit projects, and on an activity the space
 * name, user name and current deleted state, hold nothing from storage and must be filled in
 * separately. RevitProjects starts null rather than empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Autodesk.ContentCatalog.SelroMex.Entities.Revit
{
    public class ProjectSpace
    {
        public Guid ProjectSpaceId { get; set; }
        public Guid CompanyId { get; set; }
        public string Name { get; set; }
        public bool AnalyticsEnabled { get; set; }
        public bool IsDeleted { get; set; }
        public Guid? OfficeLocationId { get; set; }
        public string Phase { get; set; }
        public string DesignPhase { get; set; }

        [NotMapped]
        public List<RevitProject> RevitProjects { get; set; }
    }

    public class ProjectSpaceActivity
    {
        public Guid ProjectSpaceActivityId { get; set; }
        public Guid ProjectSpaceId { get; set; }
        public string Activity { get; set; }
        public DateTime Timestamp { get; set; }
        public Guid UserId { get; set; }

        [NotMapped]
        public string ProjectSpaceName { get; set; }

        [NotMapped]
        public string Username { get; set; }

        [NotMapped]
        public bool IsSpaceCurrentlyDeleted { get; set; }
    }
}
