/*
 * Converts file names to and from a form where each of a fixed set of characters is swapped for an
 * ampersand-delimited token. CleanFileName encodes and UncleanFileName decodes, and both pass null
 * straight through.
 */
using System;

namespace Autodesk.ContentCatalog.SelroMex.Util
{
    public static class CategoryMap
    {
        public static string CleanFileName(string filename)
        {
            if (filename == null) return null;
            // Each character maps to one token, so "a/b:c" becomes "a&slash;b&colon;c".
            return filename
                .Replace("/", "&slash;")
                .Replace(":", "&colon;")
                .Replace("?", "&question;")
                .Replace("*", "&star;")
                .Replace("<", "&lt;")
                .Replace(">", "&gt;")
                .Replace("|", "&pipe;")
                .Replace("\"", "&quot;")
                .Replace("\\", "&backslash;")
                .Replace("\t", "&#9;");
        }

        public static string UncleanFileName(string filename)
        {
            if (filename == null) return null;
            // Turns each token back into its character, so "a&slash;b" becomes "a/b".
            return filename
                .Replace("&slash;", "/")
                .Replace("&colon;", ":")
                .Replace("&question;", "?")
                .Replace("&star;", "*")
                .Replace("&lt;", "<")
                .Replace("&gt;", ">")
                .Replace("&pipe;", "|")
                .Replace("&quot;", "\"")
                .Replace("&backslash;", "\\")
                .Replace("&#9;", "\t");
        }
    }
}
