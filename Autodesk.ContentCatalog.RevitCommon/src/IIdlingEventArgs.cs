/*
 * Idling event arguments that add one call, SetRaiseWithoutDelay, to the pre-event arguments.
 */
namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IIdlingEventArgs : IRevitAPIPreEventArgs
    {
        void SetRaiseWithoutDelay();
    }
}
