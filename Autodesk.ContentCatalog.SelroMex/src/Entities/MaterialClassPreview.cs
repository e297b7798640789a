/*
 * A material class name with the ids of its preview image files and the list of years attached to
 * it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Autodesk.ContentCatalog.SelroMex.Entities
{
    [DataContract]
    public class MaterialClassPreview
    {
        /// <summary>
        /// Both lists start empty rather than null, so callers can append to them without null
        /// checks.
        /// </summary>
        public MaterialClassPreview()
        {
            ImageFileIds = new List<Guid>();
            RevitYears = new List<int>();
        }

        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public List<Guid> ImageFileIds { get; set; }
        [DataMember]
        public List<int> RevitYears { get; set; }
    }
}
