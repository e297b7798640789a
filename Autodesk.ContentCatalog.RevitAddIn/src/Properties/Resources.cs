using System.IO;

namespace Autodesk.ContentCatalog.RevitAddIn.Properties
{
    /// <summary>
    /// The templates embedded in the add-in (Resources/Blank.rte, Resources/Material.rfa),
    /// which startup writes to TempPath.
    /// </summary>
    internal static class Resources
    {
        internal static byte[] Blank => Read("Blank.rte");

        internal static byte[] Material => Read("Material.rfa");

        private static byte[] Read(string name)
        {
            using (var stream = typeof(Resources).Assembly.GetManifestResourceStream("Autodesk.ContentCatalog.RevitAddIn.Resources." + name))
            using (var memory = new MemoryStream())
            {
                stream.CopyTo(memory);
                return memory.ToArray();
            }
        }
    }
}
