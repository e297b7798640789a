using System.ComponentModel;

namespace Autodesk.ContentCatalog.SelroMex.Enums
{
    /// <summary>
    /// Types of ways to display unit of measurementsSystem
    /// </summary>
    public enum MeasurementSystem
    {
        /// <summary>
        /// Unspecified
        /// </summary>
        [Description("Unknown")] Unspecified,

        /// <summary>
        /// Imperial
        /// </summary>
        [Description("Imperial")] Imperial,

        /// <summary>
        /// Metric
        /// </summary>
        [Description("Metric")] Metric,

        /// <summary>
        /// Multiple
        /// </summary>
        [Description("Multiple")] Multiple
    }
}
