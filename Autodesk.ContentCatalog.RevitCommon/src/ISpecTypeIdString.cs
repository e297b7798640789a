/*
 * Holds the string spec identifiers: multiline text, single-line text and URL.
 */
namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface ISpecTypeIdString
    {
        IForgeTypeId MultilineText
        {
            get;
        }
        IForgeTypeId Text
        {
            get;
        }
        IForgeTypeId Url
        {
            get;
        }
    }
}
