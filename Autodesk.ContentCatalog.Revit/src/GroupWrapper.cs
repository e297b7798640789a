/*
 * Adapts a Revit group to IGroup. The group is kept in the base element field and cast back on
 * each access. Most reads wrap the Revit objects they return in new wrapper instances, so repeated
 * reads give distinct wrapper objects.
 */
using System.Collections.Generic;
using System.Linq;

using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.Revit.DB;

namespace Autodesk.ContentCatalog.Revit
{
    /// <inheritdoc cref="Autodesk.Revit.DB.Group"/>
    public class GroupWrapper : ElementWrapper, IGroup
    {
        /// <summary>
        /// Null if the base field holds an element that is not a Group.
        /// </summary>
        protected Group _group
        {
            get
            {
                return _element as Group;
            }
            set
            {
                _element = value;
            }
        }

        /// <inheritdoc cref="Autodesk.Revit.DB.Group"/>
        public GroupWrapper(Group group) : base(group)
        {
        }

        /// <inheritdoc cref="Autodesk.Revit.DB.Group"/>
        public Group WrappedValue { get => _group; }

        /// <inheritdoc cref="Autodesk.Revit.DB.Group.GroupType"/>
        public IGroupType GroupType
        { 
            get => new GroupTypeWrapper(_group.GroupType);
            // The value must be a GroupTypeWrapper; with any other IGroupType the as cast gives
            // null and reading WrappedValue throws.
            set => _group.GroupType = (value as GroupTypeWrapper).WrappedValue;
        }

        /// <inheritdoc cref="Autodesk.Revit.DB.Group.Location"/>
        public ILocation Location
        { 
            // Wrapping goes through the factory; if its result does not implement ILocation, the
            // property returns null.
            get => new RevitFactory().Wrap(_group.Location) as ILocation;
        }
        
        /// <inheritdoc cref="Autodesk.Revit.DB.Group.GetMemberIds"/>
        public IList<IElementId> GetMemberIds()
        {
            return _group.GetMemberIds().Select(id => new ElementIdWrapper(id)).Cast<IElementId>().ToList();
        }

        /// <inheritdoc cref="Autodesk.Revit.DB.Group.UngroupMembers"/>
        public ICollection<IElementId> UngroupMembers()
        {
            return _group.UngroupMembers().Select(id => new ElementIdWrapper(id)).Cast<IElementId>().ToList();
        }

        public IElementArray Members
        {
            get
            {
                // Each read builds a new ElementArray by resolving every member id in the group's
                // own document, so the array shows membership at the time of the call.
                var ids = _group.GetMemberIds();
                var array = new ElementArray();
                foreach (var id in ids)
                {
                    array.Append(_group.Document.GetElement(id));
                }
                return new ElementArrayWrapper(array);
            }
        }
    }
}
