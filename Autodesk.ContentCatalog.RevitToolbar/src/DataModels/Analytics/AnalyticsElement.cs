using System;
using System.Collections.Generic;
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.ContentCatalog.RevitToolbar.Utils;

namespace Autodesk.ContentCatalog.RevitToolbar.DataModels.Analytics
{
    /// <summary>
    /// An element as project analytics records it: its unique id, element id, name and category,
    /// and the unique ids of its workset, phase and level, looked up in the static maps that the
    /// collection fills before any element is built.
    /// </summary>
    public class AnalyticsElement
    {
        public static Dictionary<int, Guid> Worksets { get; set; } = new Dictionary<int, Guid>();

        public static Dictionary<int, string> Phases { get; set; } = new Dictionary<int, string>();

        public static Dictionary<int, string> Levels { get; set; } = new Dictionary<int, string>();

        public string Id { get; set; }

        public int ElementId { get; set; }

        public string Name { get; set; }

        public string Category { get; set; }

        public Guid? Workset { get; set; }

        public string Phase { get; set; }

        public string Level { get; set; }

        public AnalyticsElement(IElement element)
        {
            Id = element.UniqueId;
            ElementId = Utilities.NarrowId(element.Id.Value);
            Name = element.Name;
            Category = element.Category?.Name;
            var worksetId = element.WorksetId?.IntegerValue;
            Workset = worksetId.HasValue && Worksets != null && Worksets.TryGetValue(worksetId.Value, out var workset) ? workset : null;
            Phase = Lookup(Phases, Utilities.NarrowId(element.CreatedPhaseId?.Value));
            Level = Lookup(Levels, Utilities.NarrowId(element.LevelId?.Value));
        }

        /// <summary>
        /// The unique id the map holds for the id, or null when the id is missing or unknown.
        /// </summary>
        protected static string Lookup(Dictionary<int, string> map, int? id)
        {
            return id.HasValue && map != null && map.TryGetValue(id.Value, out var uniqueId) ? uniqueId : null;
        }
    }
}
