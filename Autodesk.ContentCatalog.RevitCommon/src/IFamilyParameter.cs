using System;
using Autodesk.ContentCatalog.RevitCommon.Enums;

namespace Autodesk.ContentCatalog.RevitCommon
{
    /// <summary>
    /// Version-neutral view of a family parameter, covering both the host's obsolete unit enum and
    /// its newer type-id form so callers work across releases.
    /// </summary>
    public interface IFamilyParameter
    {
        IDefinition Definition { get; }
        bool CanAssignFormula { get; }
        string Formula { get; }
        IElementId ElementId { get; }
        IElementId Id { get; }
        Guid? GUID { get; }
        bool IsDeterminedByFormula { get; }
        bool IsInstance { get; }
        bool IsShared { get; }
        bool IsReporting { get; }
        bool IsReadOnly { get; }
        bool UserModifiable { get; }
        StorageType StorageType { get; }
        /// <summary>
        /// Use GetUnitTypeId
        /// </summary>
        [Obsolete("Use GetUnitTypeId")]
        DisplayUnitType DisplayUnitType { get; }
        /// <summary>
        /// Prefer this over DisplayUnitType, which is marked obsolete.
        /// </summary>
        IForgeTypeId GetUnitTypeId();

        /// <summary>
        /// Is the parameter null? Cast to (IParameter) if you need to get to the Parameters Value info
        /// </summary>
        bool IsNull { get; }
        string GetBuiltInCategoryName(IDocument document);
        /// <summary>
        /// Needs the document because the category is resolved against it, not stored on the
        /// parameter.
        /// </summary>
        BuiltInCategory GetBuiltInCategory(IDocument document);
        IParameterSet AssociatedParameters { get; }
    }
}
