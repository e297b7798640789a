/*
 * Makes element names usable by replacing characters that are invalid in file names with hyphens.
 * Slash, double quote and asterisk are exempt and kept as they are.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Autodesk.ContentCatalog.SelroMex.Util
{
    public class ElementNameHelper
    {
        public static string CleanElementName(string elementName)
        {
            // Decodes three tokens back to characters first, so "a&star;b" becomes "a*b", and the
            // '*' survives the hyphen pass because it is exempt.
            return GetValidElementName(elementName.Replace("&quot;", "\"")
                                                  .Replace("&star;", "*")
                                                  .Replace("&slash;", "/"));
        }

        public static List<char> GetInvalidElementNameCharsList()
        {
            return Path.GetInvalidFileNameChars()
                       .ToList()
                       .Except(new List<char> { '/', '\"', '*' })
                       .ToList();
        }

        public static string GetValidElementName(string elementName)
        {
            GetInvalidElementNameCharsList().ForEach(invalidchar => { elementName = elementName.Replace(invalidchar, '-'); });
            return elementName;
        }
    }
}
