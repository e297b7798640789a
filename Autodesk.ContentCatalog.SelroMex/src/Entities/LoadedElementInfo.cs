/*
 * An element name with an optional revision id, its type names and a modified-in-project flag. It
 * is marked Serializable so runtime serializers accept it.
 */
using System;
using System.Collections.Generic;

namespace Autodesk.ContentCatalog.SelroMex.Entities
{
    [Serializable]
    public class LoadedElementInfo
    {
        public string ElementName { get; set; }
        public Guid? RevisionId { get; set; }
        public List<string> TypeNames { get; set; }
        public bool ModifiedInProject { get; set; }
    }
}
