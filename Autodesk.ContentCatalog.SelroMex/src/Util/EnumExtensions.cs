using System;
using System.ComponentModel;
using System.Linq;
using Autodesk.ContentCatalog.SelroMex.Enums;

namespace Autodesk.ContentCatalog.SelroMex.Util
{
    public static class EnumExtensions
    {
        /// <summary>
        /// The member's [Description] text, e.g. "Revit 2024"; the member name when it has none.
        /// </summary>
        public static string GetDescription(this Enum value)
        {
            var name = value.ToString();
            var field = value.GetType().GetField(name);
            var description = field?.GetCustomAttributes(typeof(DescriptionAttribute), false)
                .Cast<DescriptionAttribute>()
                .FirstOrDefault();
            return description?.Description ?? name;
        }

        /// <summary>
        /// The Revit member of a host year, e.g. 2024 gives Revit2024; null for a year with no
        /// member.
        /// </summary>
        public static DesignProgram? ToRevitDesignProgram(this int year)
        {
            return Enum.TryParse("Revit" + year, out DesignProgram program) ? program : (DesignProgram?)null;
        }
    }
}
