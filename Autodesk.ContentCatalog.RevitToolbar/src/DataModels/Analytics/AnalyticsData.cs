/*
 * Data holders for one project analytics run. AnalyticsDataInfo pairs the collected AnalyticsData
 * with the total time and a list of DataCollectionRecord entries, each giving one category and its
 * collection time. AnalyticsData groups project information, warnings, worksets, levels, images,
 * links, system and project families, drafting views, sheets, schedules, rooms, spaces, areas and
 * plan regions. Every list and most nested groups start as empty instances, so collectors can add
 * to them without null checks; AnalyticsDataInfo.Data and AnalyticsProjectInfo.RevisionInfo are
 * the exceptions and start null.
 */
using System;
using System.Collections.Generic;
using Autodesk.ContentCatalog.SelroMex.ProjectAnalytics;

namespace Autodesk.ContentCatalog.RevitToolbar.DataModels.Analytics
{
    /// <summary>
    /// A project analytics run: the data and how long each category took.
    /// </summary>
    public class AnalyticsDataInfo
    {
        /// <summary>
        /// Null until set; unlike the lists, it gets no default instance.
        /// </summary>
        public AnalyticsData Data { get; set; }

        /// <summary>
        /// The whole run's time, held apart from the per-category times in DataCollectionRecords.
        /// </summary>
        public TimeSpan TotalCollectionTime { get; set; }

        public List<DataCollectionRecord> DataCollectionRecords { get; set; } = new List<DataCollectionRecord>();
    }

    /// <summary>
    /// CollectionTime is TimeSpan.Zero and CollectData false until they are set.
    /// </summary>
    public class DataCollectionRecord
    {
        public DataCollectionCategory Category { get; set; }

        public TimeSpan CollectionTime { get; set; }

        public bool CollectData { get; set; }
    }

    public class AnalyticsData
    {
        /// <summary>
        /// Guid.Empty until set.
        /// </summary>
        public Guid ProjectGuid { get; set; }

        public string SharedParameterFile { get; set; }

        /// <summary>
        /// Created with its own empty Phases list, so phases can be appended at once.
        /// </summary>
        public AnalyticsProjectInfo ProjectInfo { get; set; } = new AnalyticsProjectInfo();

        /// <summary>
        /// Warnings are held as plain text only.
        /// </summary>
        public List<string> Warnings { get; set; } = new List<string>();

        public List<AnalyticsWorkset> Worksets { get; set; } = new List<AnalyticsWorkset>();

        public List<AnalyticsLevel> Levels { get; set; } = new List<AnalyticsLevel>();

        /// <summary>
        /// The nested groups below start as empty instances, each with empty lists of its own.
        /// </summary>
        public AnalyticsImages Images { get; set; } = new AnalyticsImages();

        public AnalyticsLinks Links { get; set; } = new AnalyticsLinks();

        public AnalyticsSystemFamilies SystemFamilies { get; set; } = new AnalyticsSystemFamilies();

        public AnalyticsProjectFamilies ProjectFamilies { get; set; } = new AnalyticsProjectFamilies();

        public List<AnalyticsDraftingView> DraftingViews { get; set; } = new List<AnalyticsDraftingView>();

        public List<AnalyticsSheet> Sheets { get; set; } = new List<AnalyticsSheet>();

        public List<AnalyticsSchedule> Schedules { get; set; } = new List<AnalyticsSchedule>();

        public List<AnalyticsRoom> Rooms { get; set; } = new List<AnalyticsRoom>();

        public List<AnalyticsSpace> Spaces { get; set; } = new List<AnalyticsSpace>();

        public List<AnalyticsArea> Areas { get; set; } = new List<AnalyticsArea>();

        public List<AnalyticsPlanRegion> PlanRegions { get; set; } = new List<AnalyticsPlanRegion>();
    }

    public class AnalyticsProjectInfo
    {
        public string ProjectName { get; set; }

        public string BuildingName { get; set; }

        public string BuildingType { get; set; }

        /// <summary>
        /// The area is kept as text, with its units in the separate BuildingAreaUnits field.
        /// </summary>
        public string BuildingArea { get; set; }

        public string BuildingAreaUnits { get; set; }

        public string Geolocation { get; set; }

        public string ModelPath { get; set; }

        public string ProjectUnits { get; set; }

        /// <summary>
        /// FileSize is text, while FileSizeBytes holds the byte count as a number; nothing here
        /// keeps the two in step.
        /// </summary>
        public string FileSize { get; set; }

        public long FileSizeBytes { get; set; }

        /// <summary>
        /// Unlike Phases, this starts null and must be set before its fields are used.
        /// </summary>
        public AnalyticsRevisionInfo RevisionInfo { get; set; }

        public List<AnalyticsPhase> Phases { get; set; } = new List<AnalyticsPhase>();
    }

    public class AnalyticsRevisionInfo
    {
        public string RevisionNumbering { get; set; }
    }

    /// <summary>
    /// Types and their instances are held in separate flat lists, as in the link, system family and
    /// project family groups below.
    /// </summary>
    public class AnalyticsImages
    {
        public List<AnalyticsImageType> ImageTypes { get; set; } = new List<AnalyticsImageType>();

        public List<AnalyticsImageInstance> ImageInstances { get; set; } = new List<AnalyticsImageInstance>();
    }

    public class AnalyticsLinks
    {
        /// <summary>
        /// CAD links and Revit links each get a list for types and another for instances, four
        /// lists in all.
        /// </summary>
        public List<AnalyticsCadLinkType> CadLinkTypes { get; set; } = new List<AnalyticsCadLinkType>();

        public List<AnalyticsCadLink> CadLinks { get; set; } = new List<AnalyticsCadLink>();

        public List<AnalyticsRevitLinkType> RevitLinkTypes { get; set; } = new List<AnalyticsRevitLinkType>();

        public List<AnalyticsRevitLink> RevitLinks { get; set; } = new List<AnalyticsRevitLink>();
    }

    public class AnalyticsSystemFamilies
    {
        public List<AnalyticsSystemType> SystemTypes { get; set; } = new List<AnalyticsSystemType>();

        public List<AnalyticsSystemTypeInstance> SystemTypeInstances { get; set; } = new List<AnalyticsSystemTypeInstance>();
    }

    public class AnalyticsProjectFamilies
    {
        /// <summary>
        /// Families, their symbols and their instances are three independent lists; no link between
        /// them is kept here.
        /// </summary>
        public List<AnalyticsFamily> Families { get; set; } = new List<AnalyticsFamily>();

        public List<AnalyticsFamilySymbol> FamilySymbols { get; set; } = new List<AnalyticsFamilySymbol>();

        public List<AnalyticsFamilyInstance> FamilyInstances { get; set; } = new List<AnalyticsFamilyInstance>();
    }
}
