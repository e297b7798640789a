/*
 * Lists what a Revit project contains, with each kind of element in its own list, plus the project
 * id, path and shared parameter file. JsonProperty fixes the camelCase names used in JSON, and the
 * NestMemberMapping attributes describe how each member is mapped for analytics. Equality compares
 * every member, the lists item by item in order, while the hash uses only the project id, so equal
 * objects always hash alike.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.ContentCatalog.SelroMex.Enums;
using Autodesk.ContentCatalog.SelroMex.Util.CodeAttributes;
using Newtonsoft.Json;

namespace Autodesk.ContentCatalog.SelroMex.Entities.Revit
{
    [Serializable]
    [NestMappingDiscovery("analytics")]
    public class ProjectContents : IEquatable<ProjectContents>
    {
        /// <summary>
        /// Members mapped as strings name an analyzer; the list members are mapped as containers
        /// marked as collections instead.
        /// </summary>
        [JsonProperty("projectId")]
        [NestMemberMapping("analytics", ElasticType = NestMappingType.String, ElasticAnalyzer = "exactCaseInsensitive")]
        public Guid ProjectId { get; set; }

        [JsonProperty("pathname")]
        [NestMemberMapping("analytics", ElasticType = NestMappingType.String, ElasticAnalyzer = "exactCaseInsensitive")]
        public string PathName { get; set; }

        /// <summary>
        /// Every list starts empty, not null, because Equals calls SequenceEqual on them; a list
        /// set to null on either object makes Equals throw instead of returning false.
        /// </summary>
        [JsonProperty("areas")]
        [NestMemberMapping("analytics", ElasticType = NestMappingType.Container, IsCollection = true)]
        public List<RevitArea> Areas { get; set; } = new List<RevitArea>();

        [JsonProperty("draftingViews")]
        [NestMemberMapping("analytics", ElasticType = NestMappingType.Container, IsCollection = true)]
        public List<RevitDraftingView> DraftingViews { get; set; } = new List<RevitDraftingView>();

        [JsonProperty("schedules")]
        [NestMemberMapping("analytics", ElasticType = NestMappingType.Container, IsCollection = true)]
        public List<RevitSchedule> Schedules { get; set; } = new List<RevitSchedule>();

        [JsonProperty("sheets")]
        [NestMemberMapping("analytics", ElasticType = NestMappingType.Container, IsCollection = true)]
        public List<RevitSheet> Sheets { get; set; } = new List<RevitSheet>();

        [JsonProperty("families")]
        [NestMemberMapping("analytics", ElasticType = NestMappingType.Container, IsCollection = true)]
        public List<RevitFamily> Families { get; set; } = new List<RevitFamily>();

        [JsonProperty("systemTypes")]
        [NestMemberMapping("analytics", ElasticType = NestMappingType.Container, IsCollection = true)]
        public List<RevitSystemType> SystemTypes { get; set; } = new List<RevitSystemType>();

        [JsonProperty("materials")]
        [NestMemberMapping("analytics", ElasticType = NestMappingType.Container, IsCollection = true)]
        public List<RevitMaterial> Materials { get; set; } = new List<RevitMaterial>();

        [JsonProperty("fillPatterns")]
        [NestMemberMapping("analytics", ElasticType = NestMappingType.Container, IsCollection = true)]
        public List<RevitFillPattern> FillPatterns { get; set; } = new List<RevitFillPattern>();

        [JsonProperty("imageViews")]
        [NestMemberMapping("analytics", ElasticType = NestMappingType.Container, IsCollection = true)]
        public List<RevitImageView> ImageViews { get; set; } = new List<RevitImageView>();

        [JsonProperty("legends")]
        [NestMemberMapping("analytics", ElasticType = NestMappingType.Container, IsCollection = true)]
        public List<RevitLegend> Legends { get; set; } = new List<RevitLegend>();

        [JsonProperty("levels")]
        [NestMemberMapping("analytics", ElasticType = NestMappingType.Container, IsCollection = true)]
        public List<RevitLevel> Levels { get; set; } = new List<RevitLevel>();

        [JsonProperty("cadLinks")]
        [NestMemberMapping("analytics", ElasticType = NestMappingType.Container, IsCollection = true)]
        public List<RevitCadLink> CadLinks { get; set; } = new List<RevitCadLink>();

        [JsonProperty("rooms")]
        [NestMemberMapping("analytics", ElasticType = NestMappingType.Container, IsCollection = true)]
        public List<RevitRoom> Rooms { get; set; } = new List<RevitRoom>();

        [JsonProperty("spaces")]
        [NestMemberMapping("analytics", ElasticType = NestMappingType.Container, IsCollection = true)]
        public List<RevitSpace> Spaces { get; set; } = new List<RevitSpace>();

        [JsonProperty("worksets")]
        [NestMemberMapping("analytics", ElasticType = NestMappingType.Container, IsCollection = true)]
        public List<RevitWorkset> Worksets { get; set; } = new List<RevitWorkset>();

        [JsonProperty("walls")]
        [NestMemberMapping("analytics", ElasticType = NestMappingType.Container, IsCollection = true)]
        public List<RevitWall> Walls { get; set; } = new List<RevitWall>();

        [JsonProperty("sharedParameterFile")]
        [NestMemberMapping("analytics", ElasticType = NestMappingType.String, ElasticAnalyzer = "exactCaseInsensitive")]
        public string SharedParameterFile { get; set; }

        /// <summary>
        /// The explicit interface method and the typed overload both pass through Equals(object),
        /// so all three entry points share one comparison and cannot drift apart.
        /// </summary>
        bool IEquatable<ProjectContents>.Equals(ProjectContents other) {
            return Equals(other);
        }

        public bool Equals(ProjectContents other) {
            return Equals((object)other);
        }

        public override bool Equals(object obj) {
            // A null argument or another type gives false; an instance of a subclass passes this
            // check and is compared on these members alone.
            if (!(obj is ProjectContents)) {
                return false;
            }

            var other = (ProjectContents)obj;

            // Strings use ==, which is ordinal and case-sensitive, so paths differing only in
            // letter case compare unequal. SequenceEqual needs the same count and order, so [a, b]
            // and [b, a] differ, and compares items with their default Equals; RevitElement and
            // its subclasses do not override it, so two lists that each hold their own new
            // RevitArea with Id 1 compare unequal, and lists match only when they hold the same
            // instances in the same order.
            return other.ProjectId == ProjectId
                && other.PathName == PathName
                && other.Areas.SequenceEqual(Areas) 
                && other.DraftingViews.SequenceEqual(DraftingViews)
                && other.Schedules.SequenceEqual(Schedules)
                && other.Sheets.SequenceEqual(Sheets)
                && other.Families.SequenceEqual(Families)
                && other.SystemTypes.SequenceEqual(SystemTypes)
                && other.Materials.SequenceEqual(Materials)
                && other.FillPatterns.SequenceEqual(FillPatterns)
                && other.ImageViews.SequenceEqual(ImageViews)
                && other.Legends.SequenceEqual(Legends)
                && other.Levels.SequenceEqual(Levels)
                && other.CadLinks.SequenceEqual(CadLinks)
                && other.Rooms.SequenceEqual(Rooms)
                && other.Spaces.SequenceEqual(Spaces)
                && other.Worksets.SequenceEqual(Worksets)
                && other.Walls.SequenceEqual(Walls)
                && other.SharedParameterFile == SharedParameterFile;
        }

        /// <summary>
        /// Hashes the project id, which Equals compares, so equal contents give equal hashes.
        /// </summary>
        public override int GetHashCode() {
            return ProjectId.GetHashCode();
        }
    }
}
