namespace Autodesk.ContentCatalog.SelroMex.Enums
{
    /// <summary>
    /// Fields a search looks in (the names SearchFilterSettings.DefaultSearchFields holds)
    /// </summary>
    public enum SearchField
    {
        Title,
        Family,
        Category,
        MaterialClass,
        Tag
    }
}
