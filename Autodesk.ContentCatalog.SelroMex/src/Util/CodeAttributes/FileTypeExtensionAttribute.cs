using System;

namespace Autodesk.ContentCatalog.SelroMex.Util.CodeAttributes
{
    /// <summary>
    /// A file extension (with its dot) of a file type; a type may carry several.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
    public class FileTypeExtensionAttribute : Attribute
    {
        public FileTypeExtensionAttribute(string extension)
        {
        }
    }
}
