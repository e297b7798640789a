/*
 * Holds one parameter filter (name, value, operator) and compares filters by all three strings,
 * either directly or as a comparer for collections.
 */
using System;
using System.Collections.Generic;

namespace Autodesk.ContentCatalog.SelroMex.Entities.Search
{
    public class RevitParameterFilter : IEquatable<RevitParameterFilter>, IEqualityComparer<RevitParameterFilter>
    {
        public string Name { get; set; }

        public string Value { get; set; }

        // can be less, greater, equal, exists, not exists
        public string Operator { get; set; }

        /// <summary>
        /// Comparer form: two nulls are equal, one null is unequal, and otherwise it defers to the
        /// instance Equals below.
        /// </summary>
        public bool Equals(RevitParameterFilter x, RevitParameterFilter y)
        {
            if (x == null && y == null)
            {
                return true;
            }

            if (x == null || y == null)
            {
                return false;
            }

            return x.Equals(y);
        }

        public bool Equals(RevitParameterFilter other)
        {
            if (other == null)
            {
                return false;
            }

            // Case-sensitive ordinal comparison of all three strings; two null strings in the same
            // field match.
            return other.Name == Name && other.Value == Value && other.Operator == Operator;
        }

        public int GetHashCode(RevitParameterFilter obj)
        {
            return base.GetHashCode();
        }
    }
}
