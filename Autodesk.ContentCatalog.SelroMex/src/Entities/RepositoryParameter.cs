/*
 * A named parameter value with its category and an optional numeric type. TrimValue shortens long
 * values.
 */
namespace Autodesk.ContentCatalog.SelroMex.Entities
{
    public class RepositoryParameter
    {
        public string Name { get; set; }

        public string Value { get; set; }

        public string ParameterCategory { get; set; }

        /// <summary>
        /// Values longer than 50 characters are cut to 50 with "..." appended. For example, a
        /// 60-character value becomes 53 characters. Null values and values of 50 characters or
        /// fewer are returned unchanged.
        /// </summary>
        public string TrimValue
        {
            get
            {
                if (Value != null && Value.Length > 50)
                {
                    return Value.Substring(0, 50) + "...";
                }

                return Value;
            }
        }

        public int? ParameterType { get; set; }
    }
}
