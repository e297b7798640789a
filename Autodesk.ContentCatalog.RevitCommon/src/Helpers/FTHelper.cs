/*
 * Classifies Forge type id strings by the namespace before their first colon, and strips or
 * appends a trailing version suffix. Each classifier takes the namespace from GetNamespace and
 * looks it up in a fixed table of namespace-to-kind names. Measurable specs also go through
 * NoVersion, so the exclusion set can hold version-less ids.
 */
using System.Collections.Generic;
using System;
using System.Text.RegularExpressions;
using System.Linq;

namespace Autodesk.ContentCatalog.RevitCommon.Helpers
{
    public static class FTHelper
    {
        /// <summary>
        /// Maps each known namespace to a kind name. The empty namespace comes from an empty type
        /// id and maps to "Null". Looking up a namespace missing from this table throws
        /// KeyNotFoundException.
        /// </summary>
        static readonly Dictionary<string, string> Namespaces = new Dictionary<string, string>()
        {
            { "autodesk.parameter.group", "GroupTypeId" },

            { "autodesk.revit.category.family", "BuiltInCategoryTypeId" },
            { "autodesk.revit.category.local", "BuiltInCategoryTypeId" },

            { "autodesk.revit.group", "GroupTypeId" },

            { "autodesk.revit.parameter", "ParameterTypeId" },

            { "autodesk.spec", "SpecTypeId" },
            { "autodesk.spec.aec", "SpecTypeId" },
            { "autodesk.spec.aec.electrical", "SpecTypeId" },
            { "autodesk.spec.aec.energy", "SpecTypeId" },
            { "autodesk.spec.aec.hvac", "SpecTypeId" },
            { "autodesk.spec.aec.infrastructure", "SpecTypeId" },
            { "autodesk.spec.aec.piping", "SpecTypeId" },
            { "autodesk.spec.aec.structural", "SpecTypeId" },
            { "autodesk.spec.discipline", "DisciplineTypeId" },
            { "autodesk.spec.measurable", "SpecTypeId" },
            { "autodesk.spec.reference", "SpecTypeId" },
            { "autodesk.spec.string", "SpecTypeId" },

            { "autodesk.unit.symbol", "SymbolTypeId" },
            { "autodesk.unit.unit", "UnitTypeId" },

            { "", "Null" },
        };

        /// <summary>
        /// Spec ids treated as non-measurable, stored without version suffix so they can be
        /// compared with the result of NoVersion.
        /// </summary>
        static readonly HashSet<string> NonMeasurable = new HashSet<string>() 
        {
            "autodesk.spec.aec.electrical:loadClassification",
            "autodesk.spec.aec:material",
            "autodesk.spec.aec:multilineText",
            "autodesk.spec.aec:numberOfPoles",
            "autodesk.spec:custom",
            "autodesk.spec.reference:image",
            "autodesk.spec:spec.bool",
            "autodesk.spec:spec.int64",
            "autodesk.spec:spec.string",
            "autodesk.spec.string:url",
        };

        private static string GetNamespace(IForgeTypeId ft)
        {
            // Only the text before the first colon is kept; for example
            // "autodesk.spec.aec:length-2.0.0" yields "autodesk.spec.aec", and an id with no colon
            // yields the whole string.
            var parts = ft.TypeId.Split(new string[] { ":" }, StringSplitOptions.None);
            return parts[0];
        }

        public static bool IsBuiltInCategory(IForgeTypeId ft)
        {
            var ns = GetNamespace(ft);
            // Both the family and local category namespaces map to this kind, so either counts as
            // a built-in category.
            return Namespaces[ns] == "BuiltInCategoryTypeId";
        }

        public static bool IsBuiltInGroup(IForgeTypeId ft)
        {
            var ns = GetNamespace(ft);
            return Namespaces[ns] == "GroupTypeId";
        }

        public static bool IsBuiltInParameter(IForgeTypeId ft)
        {
            var ns = GetNamespace(ft);
            return Namespaces[ns] == "ParameterTypeId";
        }

        public static bool IsDiscipline(IForgeTypeId ft)
        {
            var ns = GetNamespace(ft);
            return Namespaces[ns] == "DisciplineTypeId";
        }

        public static bool IsMeasurableSpec(IForgeTypeId ft)
        {
            // A spec is measurable unless its version-less id is in NonMeasurable; for example
            // "autodesk.spec:spec.bool-1.0.0" becomes "autodesk.spec:spec.bool" and returns false.
            return IsSpec(ft) && !NonMeasurable.Contains(NoVersion(ft));
        }
        
        public static bool IsSpec(IForgeTypeId ft)
        {
            var ns = GetNamespace(ft);
            return (Namespaces[ns] == "SpecTypeId");
        }

        public static bool IsSymbol(IForgeTypeId ft)
        {
            var ns = GetNamespace(ft);
            return (Namespaces[ns] == "SymbolTypeId");
        }

        public static bool IsUnit(IForgeTypeId ft)
        {
            var ns = GetNamespace(ft);
            return (Namespaces[ns] == "UnitTypeId");
        }

        public static bool IsNull(IForgeTypeId ft)
        {
            return ft.Empty();
        }

        /// <summary>
        ///     Removes version from typeid
        /// </summary>
        /// <param name="ft">
        ///     typeid, possibly including version
        /// </param>
        /// <returns>
        ///     version-less typeid
        /// </returns>
        public static string NoVersion(IForgeTypeId ft)
        {
            return NoVersion(ft.TypeId);
        }

        public static string NoVersion(string typeId)
        {
            if (!string.IsNullOrEmpty(typeId))
            {
                // The version is taken to be the text after the last hyphen.
                var parts = typeId.Split(new string[] { "-" }, StringSplitOptions.None);
                // The pattern is not anchored, so any last part that contains three dot-separated
                // digit runs counts as a version; "autodesk.spec.aec:length-2.0.0" becomes
                // "autodesk.spec.aec:length".
                if (Regex.Match(parts.Last(), @"[0-9]+\.[0-9]+\.[0-9]+").Success)
                {
                    // remove last part if it matches version number format
                    return string.Join("-", parts.Take(parts.Length - 1));
                }
            }
            // Null, empty, and ids whose last part is not a version come back unchanged.
            return typeId;
        }
        
        /// <summary>
        ///     Adds default version to typeid string, unless there is already a version
        /// </summary>
        /// <param name="typeId">
        ///     typeid, with or without version, as string
        /// </param>
        /// <returns>
        ///     typeid including version
        /// </returns>
        public static string AddVersion(string typeId)
        {
            return AddVersion(typeId, "1.0.0");
        }

        public static string AddVersion(string typeId, string version)
        {
            // Null or empty input returns an empty string rather than a bare version.
            if (string.IsNullOrEmpty(typeId))
            {
                return "";
            }
            else if (typeId != NoVersion(typeId))
            {
                return typeId;
            }
            // An id with no version gets the given one appended after a hyphen; for example
            // "autodesk.spec.aec:length" with the default becomes
            // "autodesk.spec.aec:length-1.0.0".
            return typeId + "-" + version;
        }

    }
}
