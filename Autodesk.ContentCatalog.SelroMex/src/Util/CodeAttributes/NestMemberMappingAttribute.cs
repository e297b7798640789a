using System;
using Autodesk.ContentCatalog.SelroMex.Enums;

namespace Autodesk.ContentCatalog.SelroMex.Util.CodeAttributes
{
    /// <summary>
    /// How a member is mapped in the named search index: its data type, its analyzer and whether
    /// it holds a collection.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = true)]
    public class NestMemberMappingAttribute : Attribute
    {
        public NestMemberMappingAttribute(string indexName)
        {
        }

        public NestMappingType ElasticType { get; set; }

        public string ElasticAnalyzer { get; set; }

        public bool IsCollection { get; set; }
    }
}
