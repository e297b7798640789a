using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Autodesk.ContentCatalog.RevitToolbar.Helpers
{
    /// <summary>
    /// Reads type catalogs: a header line whose first character is the field separator, then one
    /// entry per type whose first field is the type name. A quoted field may hold the separator
    /// and line breaks; the quotes stay in the field text.
    /// </summary>
    public static class TypeCatalogHelper
    {
        /// <summary>
        /// The catalog's entries, the header first; an entry whose quoted field runs over a line
        /// break is one entry. Blank lines are skipped.
        /// </summary>
        public static IEnumerable<string> GetTypeCatalogEntries(string filename)
        {
            var lines = new List<string>(File.ReadAllLines(filename));
            lines.RemoveAll(string.IsNullOrWhiteSpace);
            var entries = new List<string>();
            if (lines.Count == 0)
            {
                return entries;
            }

            var separator = lines[0].Length > 0 ? lines[0][0] : ',';
            var offset = 0;
            while (offset < lines.Count)
            {
                var start = offset;
                GetTypeCatalogEntry(lines, separator, ref offset);
                entries.Add(string.Join(Environment.NewLine, lines.GetRange(start, offset - start)));
            }

            return entries;
        }

        /// <summary>
        /// The fields of the entry that starts at lines[offset]; offset moves past the lines the
        /// entry takes.
        /// </summary>
        public static List<string> GetTypeCatalogEntry(List<string> lines, char separator, ref int offset)
        {
            var fields = new List<string>();
            if (offset >= lines.Count)
            {
                return fields;
            }

            var field = new StringBuilder();
            var inQuotes = false;
            while (offset < lines.Count)
            {
                foreach (var c in lines[offset])
                {
                    if (c == '"')
                    {
                        inQuotes = !inQuotes;
                    }

                    if (c == separator && !inQuotes)
                    {
                        fields.Add(field.ToString());
                        field.Clear();
                    }
                    else
                    {
                        field.Append(c);
                    }
                }

                offset++;
                if (!inQuotes)
                {
                    break;
                }

                field.Append(Environment.NewLine);
            }

            fields.Add(field.ToString());
            return fields;
        }
    }
}
