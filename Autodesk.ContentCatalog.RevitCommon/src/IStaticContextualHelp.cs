/*
 * Creates contextual help from a help type and a help path.
 */
namespace Autodesk.ContentCatalog.RevitCommon
{
    using Autodesk.ContentCatalog.RevitCommon.Enums;
    public interface IStaticContextualHelp
    {
        IContextualHelp New(ContextualHelpType helpType, string helpPath);
    }
}
