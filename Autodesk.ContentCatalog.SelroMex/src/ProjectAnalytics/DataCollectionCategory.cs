namespace Autodesk.ContentCatalog.SelroMex.ProjectAnalytics
{
    /// <summary>
    /// A kind of project content that project analytics can collect.
    /// </summary>
    public enum DataCollectionCategory
    {
        Area,
        Cad,
        DraftingView,
        ExtCadLink,
        Family,
        FamilyInstance,
        Image,
        Level,
        ProjectRevision,
        Region,
        RevitLink,
        Room,
        Schedule,
        Sheet,
        Space,
        SystemFamily,
        SystemFamilyInstance,
        Workset
    }
}
