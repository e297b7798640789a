/*
 * Base element contract: identity through Id and UniqueId, the owning IDocument, category and
 * parameters, extensible-storage entities, and type, phase, level, view and workset ids.
 */
using System;
using System.Collections.Generic;
using Autodesk.ContentCatalog.RevitCommon.Enums;

namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IElement
    {
        bool IsNull { get; }
        string UniqueId { get; }
        IElementId Id { get; }
        string Name { get; set; }
        IDocument Document { get; }
        ICategory Category { get; }
        IEnumerable<IParameter> Parameters { get; }
        /// <summary>
        /// GetEntity reads the entity stored under an ISchema; SetEntity writes one back.
        /// </summary>
        IEntity GetEntity(ISchema schema);
        void SetEntity(IEntity entity);
        IElementId GetTypeId();
        IElementId ChangeTypeId(IElementId elementId);
        /// <summary>
        /// The two get_Parameter overloads look a parameter up by built-in enum or by name.
        /// </summary>
        IParameter get_Parameter(BuiltInParameter builtInParameter);
        IParameter get_Parameter(string name);
        IElementId CreatedPhaseId { get; set; }
        bool IsExternalFileReference();
        IElementId LevelId { get; }
        IElementId OwnerViewId { get; }
        IWorksetId WorksetId { get; }
    }
}
