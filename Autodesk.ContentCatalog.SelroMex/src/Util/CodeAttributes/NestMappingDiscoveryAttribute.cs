using System;

namespace Autodesk.ContentCatalog.SelroMex.Util.CodeAttributes
{
    /// <summary>
    /// Marks a class whose members are mapped for the named search index.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class NestMappingDiscoveryAttribute : Attribute
    {
        public NestMappingDiscoveryAttribute(string indexName)
        {
        }
    }
}
