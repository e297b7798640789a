using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.ContentCatalog.RevitToolbar.Utils;
using Ninject;

namespace Autodesk.ContentCatalog.RevitToolbar.DataModels
{
    /// <summary>
    /// The host and add-in that content comes from, as the web app is told.
    /// </summary>
    public class BatchExportApplication
    {
        public string Name { get; set; }

        public int Year { get; set; }

        public string AddinVersion { get; set; }

        public static BatchExportApplication GetAppInfo()
        {
            var year = Utilities.Kernel.Get<IRevitFactory>().RevitYear;
            return new BatchExportApplication
            {
                Name = BraririaClient.ApplicationName ?? $"Revit {year}",
                Year = year,
                AddinVersion = Utilities.AddInsVersion
            };
        }
    }
}
