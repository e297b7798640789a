using System.IO;
using System.Linq;

namespace Autodesk.ContentCatalog.RevitToolbar.Helpers
{
    public static class FilenameHelper
    {
        /// <summary>
        /// The name with each character that a file name cannot hold replaced by '-'.
        /// </summary>
        public static string CleanFilename(string name)
        {
            var invalidChars = Path.GetInvalidFileNameChars();
            return new string(name.Select(c => invalidChars.Contains(c) ? '-' : c).ToArray());
        }
    }
}
