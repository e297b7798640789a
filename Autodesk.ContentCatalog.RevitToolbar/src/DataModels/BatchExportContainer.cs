/*
 * The payload sent to the web app: a timestamp, the host application and add-in, and the
 * exportable content grouped by kind.
 */
using System.Collections.Generic;

namespace Autodesk.ContentCatalog.RevitToolbar.DataModels
{
    /// <summary>
    /// What GetExportableContent sends to the web app, and what BatchExport then picks from.
    /// </summary>
    public class BatchExportContainer
    {
        public string Timestamp { get; set; }

        public BatchExportApplication Application { get; set; }

        public BatchExportContent Content { get; set; }
    }

    /// <summary>
    /// Every list starts empty, so a kind with nothing to export is sent as an empty list rather
    /// than null.
    /// </summary>
    public class BatchExportContent
    {
        public List<CategoryDataModel> Families { get; set; } = new List<CategoryDataModel>();

        public List<CategoryDataModel> Tags { get; set; } = new List<CategoryDataModel>();

        /// <summary>
        /// System types are grouped into family-like entries, one per family name.
        /// </summary>
        public List<FamilyDataModel> SystemTypes { get; set; } = new List<FamilyDataModel>();

        public List<ViewDataModel> Views { get; set; } = new List<ViewDataModel>();

        public List<ViewDataModel> Schedules { get; set; } = new List<ViewDataModel>();

        public List<SheetDataModel> Sheets { get; set; } = new List<SheetDataModel>();

        /// <summary>
        /// Placeholder sheets are kept in a list of their own, apart from Sheets.
        /// </summary>
        public List<SheetDataModel> PlaceHolderSheets { get; set; } = new List<SheetDataModel>();

        public List<MaterialDataModel> Materials { get; set; } = new List<MaterialDataModel>();

        public List<FillPatternDataModel> FillPatterns { get; set; } = new List<FillPatternDataModel>();
    }
}
