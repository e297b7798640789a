namespace Autodesk.ContentCatalog.RevitCommon.Enums
{
    /// <summary>
    /// Counterpart of the host's enum of the same name; the wrappers cast between the two, so the
    /// values are the host's.
    /// </summary>
    public enum ScheduleHeadingOrientation
    {
    }
}
