/*
 * Arguments for an event after it has run: the cancel members it shares with other event
 * arguments, plus the status the event finished with.
 */
namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IPostEventArgs : IRevitEventArgs
    {
        EventStatus Status { get; }
    }
}
