/*
 * Pairs a user id with a display name.
 */
using System;

namespace Autodesk.ContentCatalog.SelroMex.Entities
{
    public class UserSimple
    {
        public Guid Id { get; set; }

        public String Name { get; set; }
    }
}
