/*
 * Creates an editor interaction, either with the default or with a given type.
 */
namespace Autodesk.ContentCatalog.RevitCommon
{
    using Autodesk.ContentCatalog.RevitCommon.Enums;
    public interface IStaticEditorInteraction
    {
        IEditorInteraction New();
        IEditorInteraction New(EditorInteractionType type);
    }
}
