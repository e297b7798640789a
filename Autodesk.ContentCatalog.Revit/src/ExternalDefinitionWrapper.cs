/*
 * Specializes DefinitionWrapper for external (shared) parameter definitions and adds their GUID,
 * description, visibility, modifiability and owning group. The definition lives in the base class
 * field and is read back by casting.
 */
using System;
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.Revit.DB;

namespace Autodesk.ContentCatalog.Revit
{
    public class ExternalDefinitionWrapper : DefinitionWrapper, IExternalDefinition
    {
        public ExternalDefinitionWrapper(ExternalDefinition externalDefinition) : base(externalDefinition){}

        /// <summary>
        /// Yields null when the base definition is not an ExternalDefinition, so the members below
        /// would then throw.
        /// </summary>
        private ExternalDefinition _externalDefinition => _definition as ExternalDefinition;

        public new ExternalDefinition WrappedValue => _externalDefinition;

        public string Description => _externalDefinition.Description;

        public Guid GUID => _externalDefinition.GUID;

        /// <summary>
        /// The getter builds a new group wrapper on each read, and the setter requires a
        /// DefinitionGroupWrapper.
        /// </summary>
        public IDefinitionGroup OwnerGroup { get => new DefinitionGroupWrapper(_externalDefinition.OwnerGroup); set => _externalDefinition.OwnerGroup = ((DefinitionGroupWrapper)value).WrappedValue; }

        public bool UserModifiable => _externalDefinition.UserModifiable;

        public bool Visible => _externalDefinition.Visible;
    }
}
