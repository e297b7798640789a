namespace Autodesk.ContentCatalog.SelroMex.Authorization
{
    /// <summary>
    /// Outcome of evaluating a statement or policy. None: nothing matched.
    /// </summary>
    public enum Effect
    {
        None = 0,
        Allow,
        Deny
    }
}
