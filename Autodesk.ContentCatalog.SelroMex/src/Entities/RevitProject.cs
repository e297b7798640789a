/*
 * Describes a Revit project record and classifies it by which identifiers it has: a non-empty
 * RevitProjectId, a local path, or only a filename. Extensible storage project ids are kept as a
 * Guid list and also exposed as one comma-separated string that JSON output skips.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace Autodesk.ContentCatalog.SelroMex.Entities
{
    public class RevitProject
    {
        public Guid RevitProjectId { get; set; }
        public Guid? ProjectSpaceId { get; set; }
        public Guid CompanyId { get; set; }
        public string LocalPath { get; set; }
        public bool? AnalyticsEnabled { get; set; }
        public string Filename { get; set; }
        public bool IsIgnored { get; set; }
        public bool IsDeleted { get; set; }
        public bool IsActiveProject { get; set; }
        public DateTime? DateCreatedUtc { get; set; }
        public DateTime? DateAddedToProjectSpaceUtc { get; set; }
        /// <summary>
        /// True only for a named file with no id and no local path, so it never overlaps
        /// IsBraririaFile or IsLocalFile. A record with none of the three has neither id, path nor
        /// filename.
        /// </summary>
        public bool IsOpenInRevit => !string.IsNullOrWhiteSpace(Filename) && RevitProjectId == Guid.Empty && string.IsNullOrEmpty(LocalPath);
        /// <summary>
        /// Any non-empty id makes this true, whatever LocalPath or Filename hold.
        /// </summary>
        public bool IsBraririaFile => RevitProjectId != Guid.Empty;
        public bool IsLocalFile => RevitProjectId == Guid.Empty && !string.IsNullOrEmpty(LocalPath);

        [JsonIgnore]
        public string ExtensibleStorageProjectIdsString
        {
            // Joins ids with commas and no spaces, so two ids give "id1,id2" and an empty list
            // gives an empty string.
            get { return string.Join(",", ExtensibleStorageProjectIds.Select(id => id.ToString()));}
            set
            {
                // Parts that are not valid Guids are dropped, so "a,<guid>" keeps one id; a null
                // value yields an empty list rather than null.
                ExtensibleStorageProjectIds = value?.
                    Split(',')
                    .Select(id =>
                        {
                            if (Guid.TryParse(id, out Guid parsed))
                            {
                                return (Guid?) parsed;
                            }
                            return null;
                        })
                    .Where(id => id.HasValue)
                    .OfType<Guid>()
                    .ToList() ?? new List<Guid>();
            }
        }
        public List<Guid> ExtensibleStorageProjectIds { get; set; } = new List<Guid>();
    }
}
