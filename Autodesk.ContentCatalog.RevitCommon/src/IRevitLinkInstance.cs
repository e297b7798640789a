/*
 * A placed link instance from which the linked document can be fetched.
 */
namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IRevitLinkInstance : IInstance, IElement
    {
        IDocument GetLinkDocument();
    }
}
