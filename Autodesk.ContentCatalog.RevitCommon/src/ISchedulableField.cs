using System.Linq;
using Autodesk.ContentCatalog.RevitCommon.Enums;

namespace Autodesk.ContentCatalog.RevitCommon
{
    /// <summary>
    ///     Defines a field type and the element parameter used to generate the schedule in an instance of a ViewSchedule.
    /// </summary>
    ///
    /// <remarks>
    /// <para>
    ///   Schedulable fields and their corresponding parameters can be queried from a ViewSchedule, but cannot be directly modified.
    ///   Instead, the ScheduleDefintion class contains methods that allow for the addition and removal of schedulable fields.
    /// </para>
    /// </remarks>
    ///
    public interface ISchedulableField
    {
        /// <summary>
        ///     Returns the type of schedulable field this class represents.
        /// </summary>
        ScheduleFieldType FieldType { get; set; }

        /// <summary>
        /// False once the underlying host object is no longer usable; check it before reading other
        /// members.
        /// </summary>
        bool IsValidObject { get; }

        /// <summary>
        ///    Returns an element parameter associated with a schedulable field represented by this class.  
        /// If the schedulable field represented by this class is not parameter with a <see cref="ScheduleFieldType">ScheduleFieldType</see> 
        /// of Instance, Invalid is returned.
        /// </summary>
        ///
        /// <remarks>
        /// <para>
        ///     Returns an element parameter associated with a schedulable field represented by this class.  If the schedulable field represented by this class is not parameter with a ScheduleFieldType of Instance, Invalid is returned.
        /// </para>
        /// </remarks>
        IElementId ParameterId { get; set; }

        /// <summary>
        ///   Returns the name of a schedulable field represented by this class.
        /// </summary>
        ///
        string GetName(IDocument document);
    }
}
