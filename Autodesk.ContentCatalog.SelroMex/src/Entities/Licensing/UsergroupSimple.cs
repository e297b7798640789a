/*
 * Holds a user group's id and name; the id is nullable and stays null when the empty constructor
 * is used.
 */
using System;

namespace Autodesk.ContentCatalog.SelroMex.Entities.Licensing
{
    public class UsergroupSimple
    {
        public UsergroupSimple(Guid id, string name)
        {
            UsergroupId = id;
            Name = name;
        }

        public UsergroupSimple()
        {

        }

        public Guid? UsergroupId { get; set; }

        public string Name { get; set; }
    }
}
