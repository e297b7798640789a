namespace Autodesk.ContentCatalog.RevitCommon
{
    /// <summary>
    /// Wraps a handler so work can be raised into the host.
    /// </summary>
    public interface IStaticExternalEvent
    {
        IExternalEvent Create(IExternalEventHandler handler);
    }
}
