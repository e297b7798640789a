/*
 * Holds a named action with string key-value parameters; ToString returns its JSON form through
 * Json.NET, using the C# property names.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Autodesk.ContentCatalog.SelroMex.Entities
{
    [Serializable]
    public class BraririaCommand
    {
        public Dictionary<string, string> Parameters { get; set; }
        public string Action { get; set; }

        public override string ToString()
        {
            return JsonConvert.SerializeObject(this);
        }
    }
}
