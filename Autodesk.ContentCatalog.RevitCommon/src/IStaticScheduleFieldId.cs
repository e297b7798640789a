/*
 * Exposes a single IScheduleFieldId that stands for an invalid field.
 */
namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IStaticScheduleFieldId
    {
        IScheduleFieldId InvalidScheduleFieldId
        {
            get;
        }
    }
}
