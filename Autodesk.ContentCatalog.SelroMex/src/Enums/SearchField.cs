namespace Autodesk.ContentCatalog.SelroMex.Enums
{
    /// <summary>
    /// A field a search looks in; only the obsolete IncludeSearchFields names it, and no code names
    /// a member.
    /// </summary>
    public enum SearchField
    {
    }
}
