namespace Autodesk.ContentCatalog.RevitCommon
{
    /// <summary>
    /// Counterpart of the host's enum of the same name; the wrappers cast between the two, so the
    /// values are the host's.
    /// </summary>
    public enum FillPatternHostOrientation
    {
        ToView = 0,
        ToHost = 1,
        AsText = 2
    }
}
