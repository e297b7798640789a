using System;

namespace Autodesk.ContentCatalog.SelroMex.Util.CodeAttributes
{
    /// <summary>
    /// Display text of an enum member, e.g. [StringValue("Regular User")].
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class StringValueAttribute : Attribute
    {
        public StringValueAttribute(string value)
        {
        }
    }
}
