/*
 * Exposes a Revit InternalDefinition through IInternalDefinition. The object sits in the base
 * definition field, and a read-only typed property casts it back. Ids and type ids are returned as
 * new wrappers. Arguments of the common interface types must be the concrete wrappers so that
 * their Revit values can be unwrapped.
 */
using Autodesk.ContentCatalog.RevitCommon;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.ContentCatalog.Revit
{
    /// <inheritdoc cref="Autodesk.Revit.DB.InternalDefinition"/>
    public class InternalDefinitionWrapper : DefinitionWrapper, IInternalDefinition
    {
        /// <inheritdoc cref="Autodesk.Revit.DB.InternalDefinition"/>
        public InternalDefinitionWrapper(Autodesk.Revit.DB.InternalDefinition internalDefinition)
            : base(internalDefinition)
        {

        }

        /// <summary>
        /// Null when the base field holds a definition that is not internal; every member below
        /// then throws.
        /// </summary>
        private Autodesk.Revit.DB.InternalDefinition _internalDefinition
        {
            get
            {
                return _definition as Autodesk.Revit.DB.InternalDefinition;
            }
        }
        /// <inheritdoc cref="Autodesk.Revit.DB.InternalDefinition"/>
        public Autodesk.Revit.DB.InternalDefinition WrappedValue => _internalDefinition;

        /// <inheritdoc cref="Autodesk.Revit.DB.InternalDefinition.BuiltInParameter"/>
        public BuiltInParameter BuiltInParameter =>  (BuiltInParameter)_internalDefinition.BuiltInParameter;

        /// <inheritdoc cref="Autodesk.Revit.DB.InternalDefinition.Id"/>
        public IElementId Id => new ElementIdWrapper(_internalDefinition.Id);

        /// <inheritdoc cref="Autodesk.Revit.DB.InternalDefinition.VariesAcrossGroups"/>
        public bool VariesAcrossGroups => _internalDefinition.VariesAcrossGroups;

        /// <inheritdoc cref="Autodesk.Revit.DB.InternalDefinition.Visible"/>
        public bool Visible => _internalDefinition.Visible;

        /// <inheritdoc cref="Autodesk.Revit.DB.InternalDefinition.GetParameterTypeId"/>
        public IForgeTypeId GetParameterTypeId()
        {
            // When BuiltInParameter is INVALID, the Revit call is skipped and a wrapper around an
            // empty string is returned instead.
            if (_internalDefinition.BuiltInParameter != Autodesk.Revit.DB.BuiltInParameter.INVALID)
            {
                return new ForgeTypeIdWrapper(_internalDefinition.GetParameterTypeId());
            }

            return new ForgeTypeIdWrapper("");
        }

        /// <inheritdoc cref="Autodesk.Revit.DB.InternalDefinition.SetGroupTypeId"/>
        public void SetGroupTypeId(IForgeTypeId id)
        {
            // Requires a ForgeTypeIdWrapper; any other IForgeTypeId gives null from the as cast
            // and fails on WrappedValue.
            _internalDefinition.SetGroupTypeId((id as ForgeTypeIdWrapper).WrappedValue);
        }
        
        /// <inheritdoc cref="Autodesk.Revit.DB.InternalDefinition.SetAllowVaryBetweenGroups"/>
        public ICollection<IElementId> SetAllowVaryBetweenGroups(IDocument doc, bool allow)
        {
            // The document must be a DocumentWrapper; the ids Revit returns are wrapped and copied
            // into a list at once.
            return _internalDefinition.SetAllowVaryBetweenGroups((doc as DocumentWrapper).WrappedValue, allow)
                .Select(x => new ElementIdWrapper(x) as IElementId).ToList();
        }
    }
}
