namespace Autodesk.ContentCatalog.RevitCommon
{
    /// <summary>
    /// Identifies a field inside one schedule definition; the id is only meaningful with that
    /// schedule.
    /// </summary>
    public interface IScheduleFieldId
    {
        /// <summary>
        /// Returns the integer stored in this id.
        /// </summary>
        ///
        int IntegerValue { get; }
    }
}
