/*
 * Holds the library and channel ids pinned to a project space, with comma-separated string forms
 * of both lists that are left out of JSON.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace Autodesk.ContentCatalog.SelroMex.Entities.Revit
{
    public class ProjectSpacePins
    {
        public Guid ProjectSpaceId { get; set; }

        [JsonIgnore]
        public string LibraryIdsString {
            get {
                // Joins GUIDs in their default hyphenated form with bare commas, keeping list
                // order.
                return string.Join(",", from id in LibraryIds select id.ToString());
            }
            set {
                // Any piece that is not a GUID is dropped, and null gives an empty list: "x,,"
                // plus a valid GUID keeps just that GUID, and an empty string yields one empty
                // piece and so an empty list.
                LibraryIds = value?.Split(',')?.Select(id => Guid.TryParse(id, out var result) ? result : (Guid?)null)?.Where(id => id.HasValue)?.Cast<Guid>()?.ToList()
                    ?? new List<Guid>();
            }
        }

        [JsonIgnore]
        public string ChannelIdsString {
            get {
                return string.Join(",", from id in ChannelIds select id.ToString());
            }
            set {
                // Parses the same way as LibraryIdsString.
                ChannelIds = value?.Split(',')?.Select(id => Guid.TryParse(id, out var result) ? result : (Guid?)null)?.Where(id => id.HasValue)?.Cast<Guid>()?.ToList()
                    ?? new List<Guid>();
            }
        }

        public List<Guid> LibraryIds { get; set; } = new List<Guid>();

        public List<Guid> ChannelIds { get; set; } = new List<Guid>();
    }
}
