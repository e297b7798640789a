/*
 * Adapts a Revit definition group to IDefinitionGroup. It gives the group's name and its
 * definitions as a catalog collection, and keeps an older way to create a definition from a
 * catalog ParameterType.
 */
using Autodesk.ContentCatalog.RevitCommon;
using RG = Autodesk.Revit.DB;

namespace Autodesk.ContentCatalog.Revit
{
    public class DefinitionGroupWrapper : IDefinitionGroup
    {
        private RG.DefinitionGroup _group;

        public DefinitionGroupWrapper(RG.DefinitionGroup group)
        {
            _group = group;
        }
        
        public string Name
        {
            get
            {
                return _group.Name;
            }
        }

        public IDefinitions Definitions
        {
            get
            {
                return new DefinitionsWrapper(_group.Definitions);
            }
        }

        public RG.DefinitionGroup WrappedValue
        {
            get
            {
                return _group;
            }
        }

        [System.Obsolete("Use IRevitFactory.NewExternalDefinitionCreationOptions(), and Definitions.Create()")]
        public IDefinition Create(string name, ParameterType type, bool visible)
        {
            // The options start with the name and an empty ForgeTypeId. Type and visibility are
            // then set through the catalog options wrapper, and only after that does Create add
            // the definition to this group's definitions.
            ExternalDefinitionCreationOptionsWrapper option0 = new ExternalDefinitionCreationOptionsWrapper(new RG.ExternalDefinitionCreationOptions(name, new RG.ForgeTypeId()));
            option0.Type = type;
            option0.Visible = visible;
            return new DefinitionWrapper(_group.Definitions.Create(option0.WrappedValue));
        }
    }
}
