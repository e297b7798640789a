namespace Autodesk.ContentCatalog.SelroMex.Enums
{
    /// <summary>
    /// Part of a SearchField; only the obsolete IncludeSearchFields names it, and no code names a
    /// member.
    /// </summary>
    public enum SearchSubfield
    {
    }
}
