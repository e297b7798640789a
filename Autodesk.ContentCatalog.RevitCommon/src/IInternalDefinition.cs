/*
 * Parameter definition with its built-in parameter, id, visibility and variation-across-groups
 * flag, plus a parameter type id and a settable group type id.
 */
using System.Collections.Generic;
namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IInternalDefinition : IDefinition
    {
        BuiltInParameter BuiltInParameter { get; }
        IElementId Id { get; }
        bool VariesAcrossGroups { get; }
        bool Visible { get; }
        /// <summary>
        /// Changes whether values may vary between groups in doc, and returns a collection of
        /// element ids.
        /// </summary>
        ICollection<IElementId> SetAllowVaryBetweenGroups(IDocument doc, bool allow);
        IForgeTypeId GetParameterTypeId();
        void SetGroupTypeId(IForgeTypeId id);
    }
}
