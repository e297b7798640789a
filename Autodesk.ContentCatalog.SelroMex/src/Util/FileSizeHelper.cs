namespace Autodesk.ContentCatalog.SelroMex.Util
{
    public static class FileSizeHelper
    {
        private static readonly string[] Units = { "B", "kB", "MB", "GB", "TB", "PB", "EB" };

        /// <summary>
        /// Size as text in steps of 1024, as RepositoryFile.SizeString shows it: 1536 gives
        /// "1.5 kB", 1048576 gives "1.0 MB".
        /// </summary>
        public static string BytesToString(long byteCount)
        {
            double size = byteCount;
            var i = 0;
            while (size >= 1024)
            {
                size /= 1024;
                ++i;
            }

            return string.Format("{0:#,##0.0} {1}", size, Units[i]);
        }
    }
}
