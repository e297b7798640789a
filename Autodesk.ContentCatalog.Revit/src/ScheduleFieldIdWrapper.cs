/*
 * Wraps a Revit ScheduleFieldId behind IScheduleFieldId and IStaticScheduleFieldId: around an
 * existing id, around a new id built from an int, or around null through the parameterless
 * constructor.
 */
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.ContentCatalog.Revit;
using Autodesk.Revit.DB;

namespace Autodesk.ContentCatalog.Revit
{
    public class ScheduleFieldIdWrapper : IScheduleFieldId, IStaticScheduleFieldId
    {
        private ScheduleFieldId _scheduleFieldId { get; set; }
        public ScheduleFieldIdWrapper(ScheduleFieldId scheduleFieldId)
        {
            _scheduleFieldId = scheduleFieldId;
        }
        public ScheduleFieldIdWrapper():this((ScheduleFieldId)null){ }
        public ScheduleFieldId WrappedValue => _scheduleFieldId;



        #region IScheduleFieldId & IStaticScheduleFieldId Members
        public ScheduleFieldIdWrapper(int id)
        {
            _scheduleFieldId = new ScheduleFieldId(id);
        }
        public int IntegerValue
        {
            get { return this._scheduleFieldId.IntegerValue; }
        }
        /// <summary>
        /// Reads only the static Revit value and not the wrapped id, so it works on an instance
        /// from the parameterless constructor, whereas IntegerValue needs a non-null id.
        /// </summary>
        public IScheduleFieldId InvalidScheduleFieldId
        {
            get { return new ScheduleFieldIdWrapper(ScheduleFieldId.InvalidScheduleFieldId); }
        }
        #endregion
    }
}
