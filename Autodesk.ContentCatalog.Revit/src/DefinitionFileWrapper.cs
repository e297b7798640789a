/*
 * Adapts a Revit shared-parameter definition file to IDefinitionFile and exposes its file name and
 * its groups as a catalog collection wrapper.
 */
using Autodesk.ContentCatalog.RevitCommon;
using RG = Autodesk.Revit.DB;

namespace Autodesk.ContentCatalog.Revit
{
    public class DefinitionFileWrapper : IDefinitionFile
    {
        private RG.DefinitionFile _def;

        public DefinitionFileWrapper(RG.DefinitionFile def)
        {
            _def = def;
        }

        public IDefinitionGroups Groups
        {
            get
            {
                // A new DefinitionGroupsWrapper is built on each read; disposing it disposes the
                // Revit collection it was given.
                return new DefinitionGroupsWrapper(_def.Groups);
            }
        }

        public string Filename
        {
            get
            {
                return _def.Filename;
            }
        }

        [System.Obsolete("Use Groups.get_Item() instead")]
        public IDefinitionGroup Groups_get_Item(string groupName)
        {
            return this.Groups.get_Item(groupName);
        }
    }
}
