/*
 * Parses a dotted or dashed version string into four integers that serialize under short JSON
 * keys.
 */
using Newtonsoft.Json;

namespace Autodesk.ContentCatalog.SelroMex.Entities
{
    public class VersionModel
    {
        public VersionModel() { }

        public VersionModel(string versionString)
        {
            // A null string is treated as empty, and '-' splits like '.'. For example, "2.1-beta"
            // gives ["2", "1", "beta"].
            string[] arr = (versionString ?? "").Split('.', '-');

            int num;

            if (arr.Length > 0)
            {
                int.TryParse(arr[0], out num);
                Major = num;
            }

            if (arr.Length > 1)
            {
                int.TryParse(arr[1], out num);
                Minor = num;
            }

            if (arr.Length > 2)
            {
                int.TryParse(arr[2], out num);
                Revision = num;
            }

            if (arr.Length > 3)
            {
                int.TryParse(arr[3], out num);
                Build = num;
            }
        }

        [JsonProperty("maj")]
        public int Major { get; set; }

        [JsonProperty("min")]
        public int Minor { get; set; }

        [JsonProperty("rev")]
        public int Revision { get; set; }

        [JsonProperty("bld")]
        public int Build { get; set; }

        public override string ToString()
        {
            return $"{Major}.{Minor}.{Revision}.{Build}";
        }
    }
}
