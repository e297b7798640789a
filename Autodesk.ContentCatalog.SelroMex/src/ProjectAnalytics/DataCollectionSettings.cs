using System.Collections.Generic;

namespace Autodesk.ContentCatalog.SelroMex.ProjectAnalytics
{
    /// <summary>
    /// What a project analytics run collects (a category absent from the list is not collected)
    /// and whether it shows its progress window.
    /// </summary>
    public class DataCollectionSettings
    {
        public List<DataCollectionType> DataCollectionTypes { get; set; } = new List<DataCollectionType>();

        public bool ShowProgressWindow { get; set; }
    }
}
