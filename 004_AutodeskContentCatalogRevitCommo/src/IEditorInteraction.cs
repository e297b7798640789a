using System;
using System.Collections.Generic;
using Autodesk.ContentCatalog.RevitCommon.Enums;

namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IEditorInteraction
    {
        EditorInteractionType InteractionType { get; set; }
        IEditorInteraction New();
        IEditorInteraction New(EditorInteractionType type);
    }
}
