namespace Autodesk.ContentCatalog.SelroMex.ProjectAnalytics
{
    /// <summary>
    /// Whether one category is collected.
    /// </summary>
    public class DataCollectionType
    {
        public DataCollectionCategory Category { get; set; }

        public bool CollectData { get; set; }
    }
}
